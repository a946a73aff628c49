/*
 * Maps a JSON response with statusCode, status, message and data keys onto typed properties
 * through Newtonsoft.Json.
 */
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed class ResponseMessage
    {
        #region | Fields |
        int _statusCode;
        string _status;
        string _message;
        object _data;
        #endregion

        #region | Properties |
        /// <summary>
        /// A missing statusCode key leaves StatusCode at 0.
        /// </summary>
        [JsonProperty("statusCode")]
        public int StatusCode { get => _statusCode; set => _statusCode = value; }

        [JsonProperty("status")]
        public string Status { get => _status; set => _status = value; }

        [JsonProperty("message")]
        public string Message { get => _message; set => _message = value; }

        /// <summary>
        /// Data is typed object, so Newtonsoft.Json stores a JSON object or array here as a JObject
        /// or JArray, and callers convert it themselves.
        /// </summary>
        [JsonProperty("data")]
        public object Data { get => _data; set => _data = value; }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResponseMessage()
        {
        }
        #endregion
    }
}
