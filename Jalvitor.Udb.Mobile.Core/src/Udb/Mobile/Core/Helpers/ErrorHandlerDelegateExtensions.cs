using System.Net;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Hands a failed API call to the caller's error handler: an HTTP failure with its status code,
    /// any other failure as a generic error (no code).
    /// </summary>
    public static class ErrorHandlerDelegateExtensions
    {
        public static void HandleHttpErrorResponse(this ErrorHandlerDelegate errorHandlerDelegate, HttpStatusCode? statusCode)
            => errorHandlerDelegate(new ApiHandlerError { Code = statusCode.HasValue ? ((int)statusCode.Value).ToString() : null });

        public static void ShowGenericError(this ErrorHandlerDelegate errorHandlerDelegate)
            => errorHandlerDelegate(new ApiHandlerError());
    }
}
