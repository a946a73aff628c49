namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IRIAOrganizationHelper
    {
        /// <summary>The advisor firms the helper has made brand bars for.</summary>
        System.Collections.Generic.List<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization> RiaOrgItems { get; }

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

        /// <summary>
        /// The firm's name, and its representative's name and phone and the investor's name as the
        /// firm's settings of those names give them (the representative's phone: the firm's phone
        /// when none is set).
        /// </summary>
        string GetFirmName(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization) => organization?.DisplayName ?? organization?.Name;
        string GetRepresentativeName(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization) => GetSetting(organization, "RepresentativeName");
        string GetRepresentativePhoneNumber(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization) => GetSetting(organization, "RepresentativePhoneNumber") ?? organization?.Phone;
        string GetInvestorName(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization) => GetSetting(organization, "InvestorName");
        private static string GetSetting(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization, string name)
            => System.Linq.Enumerable.FirstOrDefault(organization?.Settings ?? new Calnezo.Olb.Api.Models.ViewModels.Organizations.OrganizationSetting[0], setting => setting.Name == name)?.Value;
    }
}
