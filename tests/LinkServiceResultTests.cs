/*
 * Checks the link-service result factories with xUnit. A success result keeps the given account
 * and reports success, while error results report failure, and the one built from a type carries
 * no account. The theory table pins which result type each server client error code maps to.
 */
using Xunit;

namespace BackOfficeSDK
{
    public class LinkServiceResultTests
    {
        [Fact]
        public void ReportsOutcome()
        {
            var account = new Account();
            var success = LinkServiceResult.CreateSuccessfulResult(account);
            Assert.True(success.IsSuccessful());
            Assert.Equal(LinkServiceResultType.Success, success.type);
            // Assert.Same checks that the very same instance is kept, not just an equal object.
            Assert.Same(account, success.account);
            var error = LinkServiceResult.CreateErrorResult(LinkServiceResultType.NetworkError);
            Assert.False(error.IsSuccessful());
            Assert.Equal(LinkServiceResultType.NetworkError, error.type);
            Assert.Null(error.account);
        }

        [Theory]
        [InlineData(null, LinkServiceResultType.NetworkError)]
        [InlineData((int)BackOfficeErrors.InvalidDorberoIdToken, LinkServiceResultType.DorberoIdTokenExpired)]
        [InlineData((int)BackOfficeErrors.InvalidFacebookToken, LinkServiceResultType.FacebookTokenIsNotValid)]
        [InlineData((int)BackOfficeErrors.ServiceAlreadyLinkedToAnotherUser, LinkServiceResultType.ServiceAlreadyLinkedToAnotherUser)]
        [InlineData(999, LinkServiceResultType.InternalServerError)]
        public void MapsServerResponse(int? code, LinkServiceResultType expected)
        {
            var response = new ServerResponse<Account>();
            // A null code leaves internalClientError null, which is expected to map to
            // NetworkError; 999 matches no BackOfficeErrors value and is expected to map to
            // InternalServerError.
            if (code != null)
            {
                response.internalClientError = new ClientError { code = code.Value };
            }
            var result = LinkServiceResult.CreateErrorResult(response);
            Assert.Equal(expected, result.type);
            Assert.False(result.IsSuccessful());
        }
    }
}
