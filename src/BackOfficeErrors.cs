namespace BackOfficeSDK
{
    public enum BackOfficeErrors
    {
        InvalidDorberoIdToke,
        InvalidFacebookToken,
        ServiceAlreadyLinkedToAnotherUser
    }
}
