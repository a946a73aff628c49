namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Logging of the BRIVODOR API calls into the GraphQL log repository.
    /// </summary>
    public interface IBrivodorApiLoggingService
    {
    }
}
