namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The outcome a reply reports beside its data; a reply that names none succeeded.
    /// </summary>
    public enum ResponseCode
    {
        Success,
        Maintenance
    }
}
