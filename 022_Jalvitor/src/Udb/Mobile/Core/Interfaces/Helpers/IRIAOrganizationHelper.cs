namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IRIAOrganizationHelper
    {
        /// <summary>
        /// The advisor firm's brand bar: its name and the primary colour its settings name; none for no firm.
        /// </summary>
        System.Threading.Tasks.Task<Models.RIABrandBarModel> GetRIABrandBarModelAsync(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization);
    }
}
