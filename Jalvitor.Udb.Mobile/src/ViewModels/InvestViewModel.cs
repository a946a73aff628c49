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
    /// account opens its portfolio.
    /// </summary>
    public sealed class InvestViewModel : VerticalBaseViewModel<InvestAccountResponseDataModel, InvestAccountResponse>
    {
        private readonly IApplicationProperties _applicationProperties;

        public InvestViewModel(ILayoutManager layoutManager, IVerticalsHelpers verticalsHelpers, IPreferencesService preferencesService, ISecurityService securityService, IErrorService errorService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IRIAHelper rIAHelper, INightlyMaintenanceService nightlyMaintenanceService, IApplicationProperties applicationProperties, ICacheService cacheService)
            : base(layoutManager, verticalsHelpers, preferencesService, securityService, errorService, navigationService, listAlertBannerHelper, mainThreadService, resourceManager, rIAHelper, nightlyMaintenanceService)
        {
            _applicationProperties = applicationProperties;
            // An order placed changes the accounts' values: they are read again, not from the cache, as the tab shows.
            MessagingCenter.Subscribe<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BuyAndSellConfirmationViewModel>(this, Jalvitor.Elrilia.Mobile.Core.Constants.MessagingCenterConstants.OrderStatusConfirmation,
                _ => cacheService.RemoveAsync(Core.Utilities.Helpers.OvpPrivateConstants.GET_ALL_ACCOUNTS_KEY));
        }

        /// <summary>
        /// Opens the account's portfolio (by the account's id, among the accounts kept in the
        /// application's properties); the accounts are kept for the return.
        /// </summary>
        public ICommand ProductDetailCommand => new Command<SelfDirectedTradingAccount>(async account =>
        {
            KeepData = true;
            _applicationProperties.SetItem(Core.Utilities.ApplicationPropertyKeys.InvestmentAccounts, CachedAccounts.TradingAccounts);
            await NavigationService.NavigateToAsync<Invest.PortfolioViewModel>(new Dictionary<string, object> { [nameof(Invest.PortfolioViewModel.AccountId)] = account.AccountId });
        });

        /// <summary>
        /// Opens an RIA account's details, given the account and its name as the title.
        /// </summary>
        public ICommand RIAProductDetailCommand => new Command<Jalvitor.Udb.Models.IXDEZO.Account>(async account =>
        {
            KeepData = true;
            await NavigationService.NavigateToAsync<Invest.RIA.Details.ProductAccountDetailViewModel>(new Dictionary<string, object>
            {
                [Resources.Constants.QueryPropertyConstants.TransferPayload] = account,
                [Resources.Constants.QueryPropertyConstants.RawString] = account.AccountDisplayName
            });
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
