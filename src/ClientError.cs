/*
 * Holds the numeric error code a server response carries; the tests fill it from BackOfficeErrors
 * values.
 */
namespace BackOfficeSDK
{
    public class ClientError
    {
        public int code;
    }
}
