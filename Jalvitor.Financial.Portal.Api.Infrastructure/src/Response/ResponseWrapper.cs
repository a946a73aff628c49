/*
 * Shapes an API reply as one JSON object with the keys statusCode, status, message and data, which
 * Newtonsoft.Json takes from the JsonProperty attributes instead of the property names; each key's
 * value is read through the property getters.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Response
{
    public sealed class ResponseWrapper
    {
        private BrivodorStatusCode _statusCode;
        private ResponseStatus _status;
        private string _message;
        private object _data;

        [JsonProperty("statusCode")]
        public BrivodorStatusCode StatusCode
        {
            get => _statusCode;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _statusCode = value; }
        }

        [JsonProperty("status")]
        public string Status { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [JsonProperty("message")]
        public string Message
        {
            get => _message;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _message = value; }
        }

        /// <summary>
        /// Typed as object, so the serializer writes the fields of whatever runtime type is stored
        /// here.
        /// </summary>
        [JsonProperty("data")]
        public object Data
        {
            get => _data;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _data = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResponseWrapper(BrivodorStatusCode statusCode, ResponseStatus status, string message, object value)
        { }
    }
}
