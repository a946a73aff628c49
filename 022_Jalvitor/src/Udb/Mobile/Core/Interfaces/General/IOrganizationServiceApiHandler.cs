namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrganizationServiceApiHandler
    {
        System.Threading.Tasks.Task<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse> GetOrganizationAsync(Jalvitor.Udb.Login.Core.Models.Organization.Request.GetOrganizationRequest request, System.Threading.CancellationToken cancellationToken);
    }
}
