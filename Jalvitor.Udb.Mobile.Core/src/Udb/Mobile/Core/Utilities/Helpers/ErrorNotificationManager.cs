/*
 * Forwards exceptions to a single registered callback on the main thread. HandleHttpErrorResponse
 * and ShowGenericError wrap their input in an exception and go through Send.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class ErrorNotificationManager : IErrorNotificationManager
    {
        private readonly IMainThreadService _maintheadService;

        private Action<Exception> _onErrorNotified;
        /// <summary>
        /// Setting the callback replaces any earlier one, so only the latest receiver is notified.
        /// </summary>
        public Action<Exception> OnErrorReceived { set => _onErrorNotified = value; }

        public ErrorNotificationManager(IMainThreadService maintheadService)
        {
            _maintheadService = maintheadService;
        }

        public void Send(Exception ex)
        {
            // Without a callback, the exception is dropped.
            if (_onErrorNotified is null)
                return;

            _maintheadService.BeginInvokeOnMainThread(() => _onErrorNotified(ex));
        }

        public void HandleHttpErrorResponse(System.Net.HttpStatusCode? statusCode)
            => Send(new System.Net.Http.HttpRequestException(null, null, statusCode));

        public void ShowGenericError()
            => Send(new Exception());
    }
}
