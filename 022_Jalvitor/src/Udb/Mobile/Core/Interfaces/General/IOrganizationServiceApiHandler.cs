namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrganizationServiceApiHandler
    {
        /// <summary>The advisor firm of the request's RIA id, with its settings (read before sign-in too).</summary>
        System.Threading.Tasks.Task<T> GetNonLoggedInAsync<T>(Jalvitor.Udb.Models.Organization.OrganizationRequest request);

        System.Threading.Tasks.Task<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse> GetOrganizationAsync(Jalvitor.Udb.Login.Core.Models.Organization.Request.GetOrganizationRequest request, System.Threading.CancellationToken cancellationToken);
    }
}
