namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IOrganizationServiceApiHandler
    {
        /// <summary>The firms of the ids given (an id that is no number is skipped), each with its settings; kept in the cache under their type.</summary>
        async System.Threading.Tasks.Task<System.Collections.Generic.List<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse>> GetOrganization(System.Collections.Generic.List<string> organizationIds)
        {
            var organizations = new System.Collections.Generic.List<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse>();
            foreach (var id in organizationIds ?? new System.Collections.Generic.List<string>())
                if (int.TryParse(id, out var organizationId) && await GetOrganizationAsync(new Jalvitor.Udb.Login.Core.Models.Organization.Request.GetOrganizationRequest { OrganizationID = organizationId }, default) is { } organization)
                    organizations.Add(organization);
            await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ICacheService>().SetAsync(typeof(System.Collections.Generic.List<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse>).FullName, organizations);
            return organizations;
        }

        /// <summary>The user's firms: the firm of the user's preference stash's organization key (none when it names none).</summary>
        async System.Threading.Tasks.Task<System.Collections.Generic.List<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse>> GetAllOrganizationsAsync(System.Threading.CancellationToken cancellationToken, System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.OrganizationOption> settings)
        {
            var key = await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IConfigurationApiHandler>().FeatureFlagStashKeyValueRetrivalAsync(Jalvitor.Udb.Mobile.Core.Models.UserPreferenceKeys.OrganizationKey, cancellationToken);
            return string.IsNullOrEmpty(key.Data) ? new System.Collections.Generic.List<Jalvitor.Udb.Login.Core.Models.Organization.Response.GetOrganizationResponse>() : await GetOrganization(new System.Collections.Generic.List<string> { key.Data });
        }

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
