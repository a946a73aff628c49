using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A failure the app records without stopping the user: its message, kind, code and properties.
    /// </summary>
    public sealed class UdbErrorMessage
    {
        public string Message { get; set; }
        public LlExceptionType ExceptionType { get; set; }
        public LlErrorCode ErrorCode { get; set; }
        public List<KeyValuePair<string, string>> ExceptionProperties { get; set; }
    }

    public enum LlExceptionType
    {
        Error
    }

    public enum LlErrorCode
    {
        ErrorUnknown
    }
}
