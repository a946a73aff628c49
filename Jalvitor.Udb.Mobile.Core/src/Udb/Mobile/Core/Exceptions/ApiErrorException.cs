using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions
{
    /// <summary>
    /// An API call answered with an error; ErrorCode names it.
    /// </summary>
    public class ApiErrorException : ApiException
    {
        public ApiErrorException(string errorCode, Exception innerException = null)
            : base(errorCode, innerException)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; }
    }
}
