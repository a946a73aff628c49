using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Enrollment.Trading;
using static Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The screen's steps its commands name: next keeps the chosen trading types and goes on in the
    /// application's workflow, a more-info link opens in the browser, the footer's security and
    /// options links open the enrollment's legal and broker-dealer disclosure sections.
    /// </summary>
    public sealed partial class TradingAccountTypeViewModel
    {
        /// <summary>At least one trading type is chosen.</summary>
        private bool IsVerified() => TradingTypeList?.Any(x => x.IsSelected) == true;

        private async Task NextAsync()
        {
            errormethod = Errormethod.NextAsync;
            if (!IsVerified())
                return;

            ContinueWithSelectedTypes();
            SaveDigitalFormData();
            await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
        }

        private Task MoreInfoTapAsync(string link) => _xamarinEssentialsService.LaunchBrowserAsync(link);

        private Task EnrollmentFooterSecurityAsync()
            => _navigationService.PushModalAsync(PageType.EnrollmentLegalMarketingSection, "?path=/misc/legal&viewName=WebViewPrivacyIcons", true);

        private Task EnrollmentFooterOptionsAsync()
            => _navigationService.PushModalAsync(PageType.EnrollmentLegalMarketingSection, "?path=/api/sitecore/Disclosures/_AffiliateBrokerDealer?parentAbbr=ECD&itemName=_AffiliateBrokerDealer&viewName=WebViewJalvitorBrokerDealerIcons", true);

        /// <summary>
        /// The text of the feature type's property of that name; none when it has no such property.
        /// </summary>
        private Task<string> GetpropertyValue(FeatureType featureType, string propertyName)
            => Task.FromResult(typeof(FeatureType).GetProperty(propertyName)?.GetValue(featureType)?.ToString());
    }
}
