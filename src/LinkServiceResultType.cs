/*
 * Outcome kinds of a link-service result; Success comes first, so it has value zero, the enum's
 * default.
 */
namespace BackOfficeSDK
{
    public enum LinkServiceResultType
    {
        Success,
        NetworkError,
        DorberoIdTokenExpired,
        FacebookTokenIsNotValid,
        ServiceAlreadyLinkedToAnotherUser,
        InternalServerError
    }
}
