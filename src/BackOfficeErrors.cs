/*
 * Error kinds numbered 0, 1 and 2 by declaration order; the tests pass these as client error
 * codes.
 */
namespace BackOfficeSDK
{
    public enum BackOfficeErrors
    {
        InvalidDorberoIdToken,
        InvalidFacebookToken,
        ServiceAlreadyLinkedToAnotherUser
    }
}
