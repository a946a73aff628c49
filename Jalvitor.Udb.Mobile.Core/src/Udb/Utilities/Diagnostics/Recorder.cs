namespace Jalvitor.Udb.Utilities.Diagnostics
{
    /// <summary>
    /// The kinds of request a diagnostic recording is compared as.
    /// </summary>
    public enum RequestTypes
    {
        MoveMoneyMasterConfigurationData
    }

    /// <summary>
    /// A diagnostic recording of one call: the API it was made to and the kind of request its
    /// responses are compared as. It keeps them and sends nothing.
    /// </summary>
    public sealed class Recorder
    {
        public string Api { get; private set; }

        public RequestTypes? RequestType { get; private set; }

        /// <summary>
        /// Records the call to the API; gives the recording.
        /// </summary>
        public System.Threading.Tasks.Task<T> Do<T>(string api)
        {
            Api = api;
            return System.Threading.Tasks.Task.FromResult((T)(object)this);
        }

        public Recorder CompareResponsesAs(RequestTypes requestType)
        {
            RequestType = requestType;
            return this;
        }

        /// <summary>
        /// The API version the recorded responses are compared as, and the body a call recorded.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ApiVersions? CompareResponseVersion { get; set; }

        public object Body { get; private set; }

        /// <summary>
        /// Records a body sent to the API; gives the recording.
        /// </summary>
        public System.Threading.Tasks.Task<Recorder> Do(object body, string api)
        {
            Api = api;
            Body = body;
            return System.Threading.Tasks.Task.FromResult(this);
        }

        /// <summary>
        /// The recorded body read as T (through its JSON).
        /// </summary>
        public Jalvitor.Udb.Client.Models.UdbResponse<T> ConvertTo<T>()
            => new Jalvitor.Udb.Client.Models.UdbResponse<T>
            {
                Data = Body == null ? default(T) : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Body as string ?? Newtonsoft.Json.JsonConvert.SerializeObject(Body))
            };
    }
}
