/*
 * Holds a private static bad-request message string, which is null until assigned.
 */
using System.Data.SqlClient;
using System.Net.Http;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Response
{
    public static class ResponseFromException
    {
        private static string _badRequestMessage;
    }
}
