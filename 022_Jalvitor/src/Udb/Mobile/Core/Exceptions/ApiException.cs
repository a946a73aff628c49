using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions
{
    /// <summary>
    /// A failure of a call to the bank's API. ErrorService reports these in batches of properties.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
