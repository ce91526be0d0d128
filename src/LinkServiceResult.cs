/*
 * Holds the outcome of linking a service to an account: either success with the linked Account, or
 * an error kind with no account. The constructors are private, so results are built through the
 * static factories. The generic factory turns a server response's client error code into an error
 * kind. Callers check IsSuccessful before reading account.
 */
namespace BackOfficeSDK
{
    public class LinkServiceResult 
    {
        public readonly LinkServiceResultType type; 
        public readonly Account account; 
        private LinkServiceResult(Account account)  
        {
            type = LinkServiceResultType.Success; 
            this.account = account; 
        }
        /// <summary>
        /// The account field stays null here, so error results carry no account.
        /// </summary>
        private LinkServiceResult(LinkServiceResultType errorType)               
        {
            type = errorType; 
        }
        internal static LinkServiceResult CreateSuccessfulResult(Account account) { return new LinkServiceResult(account); }
        internal static LinkServiceResult         CreateErrorResult(LinkServiceResultType errorType) { return new LinkServiceResult(errorType); }
        /// <summary>
        /// Only the response's internalClientError is read; its payload of type T plays no part.
        /// </summary>
        internal static LinkServiceResult         CreateErrorResult<T>(ServerResponse<T> response)  
        {
            LinkServiceResultType errorType; 
            // With no client error reported, the failure is treated as a transport problem, not a
            // server rejection.
            if(response.internalClientError == null)
            {
                errorType = LinkServiceResultType.NetworkError; 
            }
            else  
            {
                switch(response.internalClientError.code)
                { 
                    // An invalid Dorbero ID token is reported to callers as expired, not as
                    // invalid.
                    case (int) BackOfficeErrors.InvalidDorberoIdToken: 
                    {
                       errorType = LinkServiceResultType.DorberoIdTokenExpired;
                        break; 
                    } 
                    case (int) BackOfficeErrors.InvalidFacebookToken: 
                    {
                       errorType = LinkServiceResultType.FacebookTokenIsNotValid;
                        break; 
                    }
                    case (int) BackOfficeErrors.ServiceAlreadyLinkedToAnotherUser: 
                    {
                       errorType = LinkServiceResultType.ServiceAlreadyLinkedToAnotherUser;
                        break; 
                    }                                                                                    
                    // Any error code not listed above, including new server codes, becomes
                    // InternalServerError.
                    default:  
                    {
                       errorType = LinkServiceResultType.InternalServerError;
                        break; 
                    }  
                }    
            }                
            return new LinkServiceResult(errorType);
        }
        /// <summary>
        /// True only when type is Success.
        /// </summary>
        public bool IsSuccessful() 
        {
            return type == LinkServiceResultType.Success; 
        }
    }
}
