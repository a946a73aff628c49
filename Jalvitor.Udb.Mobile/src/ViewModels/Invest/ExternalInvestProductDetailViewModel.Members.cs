using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Jalvitor.Udb.Mobile.ViewModels.SelfDirectedTrading;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The external invest account's screen's own steps, which the first commit calls and does not
    /// hold: its query's keys, its settings page, the link's renewal and the changed password's
    /// notice.
    /// </summary>
    public sealed partial class ExternalInvestProductDetailViewModel
    {
        private static class NavigationParameters
        {
            public const string ExternalInvestmentProductDetails = nameof(ExternalInvestmentProductDetails);
            public const string HasNoNavbarDefaultLocator = nameof(HasNoNavbarDefaultLocator);
        }

        /// <summary>The linked account's settings, opened with the account.</summary>
        private Task LoadLinkedAccountSettingsPage()
            => _navigationService.GoTo<ExternalInvestAccountSettingsViewModel>(new Dictionary<string, object>
            {
                [nameof(BaseShellParameters.SelfDirectedTradingAccount)] = InvestSDTAccount ?? _investAccount
            });

        /// <summary>
        /// The sign-in at the institution entered again: its link renewed through FastLink at the
        /// account's aggregation service.
        /// </summary>
        private Task GoToEnterLoginCredentials()
            => _fastLinkHelper.UpdateAccounts(new FastLinkData
            {
                FlowEnum = FastlinkFlow.Auth,
                Url = (InvestSDTAccount ?? _investAccount)?.DirectAggregationServicesUri
            });

        /// <summary>
        /// Whether the trading platform may open: not while the account's password changed at the
        /// institution, which is told first.
        /// </summary>
        private async Task<bool> ShowPasswordChangedMessage()
        {
            if (!CredentialsHaveChanged)
                return true;

            await _navigationService.DisplayAlert(null, _resourceManager.GetString(nameof(CredentialsHaveChanged)), Jalvitor.Udb.Mobile.Resources.TextResources.Ok);
            return false;
        }
    }
}
