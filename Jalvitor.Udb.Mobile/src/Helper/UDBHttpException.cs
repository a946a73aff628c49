using System;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// A call to the back end that failed or gave an answer that is not valid (the RIA screens
    /// catch it to tell the failure).
    /// </summary>
    public sealed class UDBHttpException : Exception
    {
        public UDBHttpException()
        {
        }

        public UDBHttpException(string message) : base(message)
        {
        }
    }
}
