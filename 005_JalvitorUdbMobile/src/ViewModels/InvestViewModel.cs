using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The Invest tab's vertical (the view model the mutual fund confirmation returns to): the
    /// user's brokerage accounts as the verticals helper reads them, each with its value; an
    /// account opens its orders.
    /// </summary>
    public sealed class InvestViewModel : VerticalBaseViewModel<InvestAccountResponseDataModel, InvestAccountResponse>
    {
        public InvestViewModel(ILayoutManager layoutManager, IVerticalsHelpers verticalsHelpers, IPreferencesService preferencesService, ISecurityService securityService, IErrorService errorService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IRIAHelper rIAHelper, INightlyMaintenanceService nightlyMaintenanceService)
            : base(layoutManager, verticalsHelpers, preferencesService, securityService, errorService, navigationService, listAlertBannerHelper, mainThreadService, resourceManager, rIAHelper, nightlyMaintenanceService)
        {
        }

        /// <summary>
        /// Opens the account's orders; the accounts are kept for the return.
        /// </summary>
        public ICommand ProductDetailCommand => new Command<SelfDirectedTradingAccount>(async account =>
        {
            KeepData = true;
            await NavigationService.NavigateToAsync<Invest.InvestOrdersViewModel>(new Dictionary<string, object> { ["InvestmentAccount"] = account });
        });

        /// <summary>
        /// Reads the accounts each time the tab shows.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            base.OnAppearing();
            await GetCachedAccount();
        }
    }
}
