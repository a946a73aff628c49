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
    }
}
