namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrganizationServiceApiHandler
    {
        /// <summary>The advisor firm of the request's RIA id, with its settings (read before sign-in too).</summary>
        System.Threading.Tasks.Task<T> GetNonLoggedInAsync<T>(Jalvitor.Udb.Models.Organization.OrganizationRequest request);

        /// <summary>The advisory firm a co-branded sign-up names, with its settings.</summary>
        System.Threading.Tasks.Task<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization> SetOrganizationConfiguration(Jalvitor.Udb.Models.Organization.OrganizationRequest request)
        {
            request.RiaId ??= request.OrganizationRIANumber;
            request.Settings = true;
            return GetNonLoggedInAsync<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization>(request);
        }

        System.Threading.Tasks.Task<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse> GetOrganizationAsync(Jalvitor.Udb.Login.Core.Models.Organization.Request.GetOrganizationRequest request, System.Threading.CancellationToken cancellationToken);
    }
}
