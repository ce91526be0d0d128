/*
 * An empty account type that successful link results carry by reference.
 */
namespace BackOfficeSDK
{
    public class Account
    {
    }
}
