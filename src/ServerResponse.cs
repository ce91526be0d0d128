/*
 * A server response typed by payload T that exposes only a client error, which stays null unless
 * assigned.
 */
namespace BackOfficeSDK
{
    public class ServerResponse<T>
    {
        public ClientError internalClientError;
    }
}
