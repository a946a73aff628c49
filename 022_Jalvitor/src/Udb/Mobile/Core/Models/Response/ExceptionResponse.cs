using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Models.Response
{
    /// <summary>
    /// Server error reply; a missing or null statusCode leaves StatusCode null.
    /// </summary>
    public sealed class ExceptionResponse
    {
        [Newtonsoft.Json.JsonProperty("statusCode")]
        public System.Nullable<int> StatusCode { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// Data is mapped to a string, so a JSON object sent under "data" would not bind to it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        public string Data { get; set; }

        /// <summary>
        /// Set by a handler that asks for the failure to be logged; not part of the server's reply.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Log { get; set; }
    }
}
