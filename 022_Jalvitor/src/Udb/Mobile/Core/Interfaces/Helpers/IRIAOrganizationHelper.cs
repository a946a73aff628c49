namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IRIAOrganizationHelper
    {
        /// <summary>
        /// The advisor firm's brand bar: its name and the primary colour its settings name; none for no firm.
        /// </summary>
        System.Threading.Tasks.Task<Models.RIABrandBarModel> GetRIABrandBarModelAsync(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization);

        /// <summary>The account's firm's brand bar, opening in the default mode.</summary>
        System.Threading.Tasks.Task<Models.RIABrandBarModel> GetBrandBarModelAsync(Jalvitor.Udb.Models.IXDEZO.Account account, Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization)
            => GetRIABrandBarModelAsync(organization);

        /// <summary>
        /// The brand bar of the firm the app keeps (CacheKeys.RIAOrganization), none while it keeps
        /// none: no client call gives the signed-in user's firm, so the kept one is read either way.
        /// </summary>
        async System.Threading.Tasks.Task<Models.RIABrandBarModel> GetRIABrandBarModelAsync(bool isSkipClientCallIfCached)
            => await GetRIABrandBarModelAsync(await Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ICacheService>()
                .GetAsync<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization>(Utilities.Constants.CacheKeys.RIAOrganization));
    }
}
