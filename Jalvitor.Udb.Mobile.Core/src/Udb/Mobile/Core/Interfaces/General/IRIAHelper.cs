namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IRIAHelper
    {
        /// <summary>
        /// A RIA requirement met: recorded with the campaign it sends and how its template is filled.
        /// </summary>
        void LevelUpRequirement(Jalvitor.Udb.Mobile.Utilities.Enumerations.RiaRequirement requirement, Jalvitor.Udb.Mobile.Utilities.Enumerations.CampaignEnum campaign,
            System.Collections.Generic.KeyValuePair<Jalvitor.Udb.Mobile.Utilities.Enumerations.TemplatePropertiesEnum, string> template)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(requirement.ToString(), new System.Collections.Generic.Dictionary<string, string>
            {
                [nameof(campaign)] = campaign.ToString(),
                [template.Key.ToString()] = template.Value
            });

        /// <summary>
        /// Whether the user is a RIA banking client, as the preferences hold it.
        /// </summary>
        bool GetRiaClient();

        /// <summary>
        /// The customer's relationship with an advisor (whether the customer is a RIA client), and
        /// what it says.
        /// </summary>
        object GetMasterCustomerRelationshipResponse() => GetRiaClient();
        bool GetIsRIAClient(object masterCustomerRelationshipResponse) => masterCustomerRelationshipResponse is true;

        /// <summary>
        /// Whether the security questions may be changed: an RIA client waits six days (no file
        /// gives when the wait starts, so an RIA client is held).
        /// </summary>
        bool CheckRIA6Days() => !GetRiaClient();

        /// <summary>
        /// The RIA client's alert banners kept under the key; none for another client.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.List<Models.Observable.AlertBannerListItem>> GetRIAListItems(string key);

        /// <summary>The advisor firm's brand bar, as the organization helper builds it.</summary>
        System.Threading.Tasks.Task<Models.RIABrandBarModel> GetRIABrandBarModelAsync(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.IRIAOrganizationHelper>().GetRIABrandBarModelAsync(organization);
    
        /// <summary>The page the trade flow was started from, and the mask of the trading account it trades.</summary>
        string OriginRIAPage { get; set; }
        string TradingAccountMask { get; set; }

        /// <summary>The user's accounts, as the uber tiles show them (their invest accounts among them).</summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Accounts.AllAccountResponse> GetRIAUberTilesAsync()
            => Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.Api.IAccountApiHandler>().RequestAllAccounts(new Jalvitor.Udb.Models.Accounts.AllAccountRequest(), null);
    }
}
