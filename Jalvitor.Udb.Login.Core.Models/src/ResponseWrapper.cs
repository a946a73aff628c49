/*
 * Gathers a login status code, an outcome status, a message and a payload of any type into one
 * envelope that Newtonsoft.Json writes with camel-case keys. The status is set only by the
 * constructor. It is kept as an enum and turned into text each time Status is read.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Jalvitor.Udb.Login.Core.Enums;
using ResponseStatus = Jalvitor.Financial.Portal.Api.Core.Domain.ResponseStatus;

namespace Jalvitor.Udb.Login.Core.Models
{
    // Envelope for Jalvitor Login Core messages.
    public sealed class ResponseWrapper
    {
        /// <summary>
        /// Assigns the status code, message and payload through their setters, but writes the
        /// status straight to its field because Status has no setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResponseWrapper(UdbLoginStatusCode statusCode, ResponseStatus status, string message, object value)
        {
            StatusCode = statusCode;
            _status = status;
            Message = message;
            Data = value;
        }

        [JsonProperty("statusCode")]
        public UdbLoginStatusCode StatusCode
        {
            get => _statusCode;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _statusCode = value;
        }

        /// <summary>
        /// The getter turns the stored enum into text, so the serializer emits the description from the
        /// getter.
        /// </summary>
        [JsonProperty("status")]
        public string Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _status.GetDescription();
        }
        
        [JsonProperty("message")]
        public string Message
        {
            get => _message;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _message = value;
        }
        
        /// <summary>
        /// Typed as object, so Newtonsoft.Json serializes whatever runtime type the caller stored
        /// here.
        /// </summary>
        [JsonProperty("data")]
        public object Data
        {
            get => _data;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _data = value;
        }

        #region Privates
        
        private UdbLoginStatusCode _statusCode;
        private ResponseStatus _status;
        private string _message;
        private object _data;

        #endregion
    }
}
