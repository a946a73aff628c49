using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names the experience step calls of the trading application's frame, over this app's services: the profile
    /// and its catalog through the enroll service, the user's accounts through the account handler, the app's cache on
    /// the device, the next page on the current navigation, and the step's error view.
    /// </summary>
    public sealed partial class ApplicationDetailsVerifyViewModel
    {
        /// <summary>The investment profile by its id: the enroll service's profile of that application.</summary>
        private TradingProfileService ProfileService => new TradingProfileService(_enrollApiHandler);

        /// <summary>The user's own accounts, as the account handler reads them.</summary>
        private TradingAccountService AccountService => new TradingAccountService(AppContainer.Instance.Resolve<IAccountApiHandler>());

        private ILocalStorageManager localStorageSrvice => _localStorageManager;

        private async Task<InvestmentProfileCatalog> LoadInvestmentProfileCatalog()
            => (await StorageUtility.GetInvestmentProfileCatalog()).data ?? new InvestmentProfileCatalog();

        /// <summary>Shows the step's error view; its try again reruns the step that failed.</summary>
        private Task ReportError(Exception exception)
        {
            HandleException(exception, _ =>
            {
                if (_errorMethod == ErrorMethod.OnButtonNextCommand)
                    OnButtonNextCommand(null);
                else
                    _ = InitializeAsync();
            });
            return Task.CompletedTask;
        }

        /// <summary>Opens the page on the current navigation; <see cref="AppEnums.PageBehavior.Clear"/> takes the pages
        /// between the root and it off the stack.</summary>
        private async Task NextPage(Page page, AppEnums.PageBehavior behavior)
        {
            if (page.BindingContext == null)
                _navigationService.BindViewModel(page);
            var navigation = Shell.Current?.Navigation ?? Application.Current.MainPage.Navigation;
            await navigation.PushAsync(page);
            if (behavior == AppEnums.PageBehavior.Clear)
                foreach (var earlier in navigation.NavigationStack.Skip(1).Where(stacked => stacked != null && stacked != page).ToList())
                    navigation.RemovePage(earlier);
        }

        private sealed class TradingProfileService
        {
            private readonly IEnrollApiHandler _enrollApiHandler;

            public TradingProfileService(IEnrollApiHandler enrollApiHandler) => _enrollApiHandler = enrollApiHandler;

            public async Task<TradingInvestmentProfile> GetTradingInvestmentProfileWith(Guid id) => await _enrollApiHandler.GetInvestmentProfile(id)();
        }

        private sealed class TradingAccountService
        {
            private readonly IAccountApiHandler _accountApiHandler;

            public TradingAccountService(IAccountApiHandler accountApiHandler) => _accountApiHandler = accountApiHandler;

            public async Task<TradingAccountListing> AccountListingAsync() => new TradingAccountListing { DataResponse = await _accountApiHandler.GetBankAccounts(false) ?? new BankAccountsResponse() };
        }

        private sealed class TradingAccountListing
        {
            public BankAccountsResponse DataResponse { get; set; }
        }
    }
}
