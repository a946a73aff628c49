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
    }
}
