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

        public ExceptionResponse()
        {
        }

        /// <summary>
        /// The failure of a call as the app reads it: its message, the HTTP status of a refused
        /// answer, the back end's own status when it reported the error inside an answer, the
        /// answer's body when the request was refused as invalid (400), and whether the server failed (5xx).
        /// </summary>
        /// <summary>A failure's details with the class and method it happened in.</summary>
        public ExceptionResponse(string data, string className, string methodName)
        {
            Data = data;
            Message = $"{className}.{methodName}";
        }

        public ExceptionResponse(System.Exception exception)
        {
            Message = exception?.Message;
            Exception = exception;
            var api = exception as Jalvitor.Udb.Client.Services.UdbApiException;
            var status = api != null && api.StatusCode != 0 ? (int)api.StatusCode : (int?)(exception as System.Net.Http.HttpRequestException)?.StatusCode;
            HttpStatusCode = status;
            ApiErrorCodeResult = api?.Status;
            ApiValidationResult = status == 400 ? api?.Content ?? exception.Message : null;
            ServerError = status >= 500 ? new Jalvitor.Udb.Mobile.Core.Helpers.ServerErrorResult { IsServerError = true } : null;
        }

        [Newtonsoft.Json.JsonIgnore]
        public System.Nullable<int> HttpStatusCode { get; set; }
        public System.Exception Exception { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public string ApiValidationResult { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public string ApiErrorCodeResult { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Mobile.Core.Helpers.ServerErrorResult ServerError { get; set; }

        public string ExceptionCode { get; set; }

        public string ExceptionDescription { get; set; }

        /// <summary>The add-payee screens' names: the error's code and its message.</summary>
        [Newtonsoft.Json.JsonIgnore] public string ExceptionName => ExceptionCode ?? ApiErrorCodeResult;
        [Newtonsoft.Json.JsonIgnore] public string ExceptionMessage { get => ExceptionDescription ?? ApiValidationResult ?? Message; set => ExceptionDescription = value; }

        /// <summary>The e-bill set-up's names: the back end's answer to show, and whether it is a detailed one.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Response { get; set; }
        [Newtonsoft.Json.JsonIgnore] public bool? IsDetailedErrorResponse { get; set; }
    }
}
