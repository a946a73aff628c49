using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions
{
    /// <summary>
    /// Base of the app's own (front-end) exceptions. ErrorService reports these in batches of
    /// properties, as it does API failures.
    /// </summary>
    public class BaseFeException : Exception
    {
        public BaseFeException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
