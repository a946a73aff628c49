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

        /// <summary>
        /// The API's answer: its status, its message and the fields it refused (each error's
        /// FieldName names what failed).
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; set; }
        public string ServerMessage => Message;
        public System.Collections.Generic.List<ServerApplicationError> ServerApplicationErrors { get; set; } = new System.Collections.Generic.List<ServerApplicationError>();
    }

    public sealed class ServerApplicationError
    {
        public string FieldName { get; set; }
    }
}
