namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Where a failure comes from: the bank's own services or another's.
    /// </summary>
    public enum ServiceType
    {
        Internal,
        External
    }

    /// <summary>
    /// A failed service's kind, code and message, as a toast shows it.
    /// </summary>
    public sealed class ServiceInfo
    {
        public ServiceInfo(ServiceType type, string errorCode, string errorMessage)
        {
            Type = type;
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public ServiceType Type { get; }
        public string ErrorCode { get; }
        public string ErrorMessage { get; }
    }
}
