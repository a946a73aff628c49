using System;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IErrorNotificationManager
    {
        void Send(Exception ex);

        /// <summary>
        /// Notifies a call that failed with the given HTTP status (null when no answer came).
        /// </summary>
        void HandleHttpErrorResponse(System.Net.HttpStatusCode? statusCode);

        /// <summary>
        /// Notifies a call that failed for a reason other than its HTTP answer.
        /// </summary>
        void ShowGenericError();
    }
}
