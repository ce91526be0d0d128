/*
 * Prints, for each command-line argument, the type of the link-service result built from it, its
 * success flag and whether it holds an account. "ok" gives a success result, while "-", an integer
 * and any other text give error results.
 */
using System;

namespace BackOfficeSDK
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (var arg in args)
            {
                LinkServiceResult result;
                int code;
                if (arg == "ok")
                {
                    result = LinkServiceResult.CreateSuccessfulResult(new Account());
                }
                else if (arg == "-")
                {
                    result = LinkServiceResult.CreateErrorResult(new ServerResponse<Account>());
                }
                else if (int.TryParse(arg, out code))
                {
                    var response = new ServerResponse<Account> { internalClientError = new ClientError { code = code } };
                    result = LinkServiceResult.CreateErrorResult(response);
                }
                else
                {
                    // Enum.Parse throws for text that names no result type, which stops the
                    // remaining arguments. Numeric text never reaches this line because
                    // int.TryParse claims it first.
                    var type = (LinkServiceResultType)Enum.Parse(typeof(LinkServiceResultType), arg);
                    result = LinkServiceResult.CreateErrorResult(type);
                }
                Console.WriteLine(arg + " -> " + result.type + ", IsSuccessful: " + result.IsSuccessful() + ", account: " + (result.account != null));
            }
        }
    }
}
