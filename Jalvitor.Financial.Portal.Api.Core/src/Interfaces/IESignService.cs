namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// The e-signature service's typed HTTP client, registered by HttpClientExtensions.AddHttpClients with
    /// its base address.
    /// </summary>
    public interface IESignService
    {
    }
}
