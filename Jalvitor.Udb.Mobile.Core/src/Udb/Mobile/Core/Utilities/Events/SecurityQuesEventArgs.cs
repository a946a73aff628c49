/*
 * Event data bundling a toast service, a message, an exception and an error-type flag. The
 * constructor sets all four once, and read-only properties expose them. No argument is checked, so
 * the service, the message and the exception may each be null.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Events
{

    public sealed class SecurityQuesEventArgs : EventArgs
    {
        private readonly IToastService toastService;
        private readonly string toastMessage;
        private readonly bool typeOfError;
        private readonly Exception exception;

        public SecurityQuesEventArgs(IToastService toast, string msg, Exception ex, bool typeError)
        {
            toastService = toast;
            toastMessage = msg;
            exception = ex;
            typeOfError = typeError;
        }
        public IToastService ToastService => toastService;
        public string ToastMessage => toastMessage;
        public Exception Exception => exception;
        public bool TypeOfError => typeOfError;
    }
}
