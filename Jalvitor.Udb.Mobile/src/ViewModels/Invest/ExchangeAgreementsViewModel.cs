/*
 * Backs an exchange agreements screen: it picks a theme-dependent animation resource key, takes
 * the selected self-directed trading account from the shell query parameters, and offers a back
 * command. Initialize only loads the animation. The account stored by ApplyQueryAttributes is what
 * the agreement and account-information helpers query with, so they depend on the query having
 * been applied first.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Xamarin.Essentials;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Commands;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Trading;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels.SelfDirectedTrading;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class ExchangeAgreementsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Declarations

        string _animation, _secondaryBarOption;
        bool _isBrowserOpened, _isFromSecondaryNav, _hasPendingAgreements;
        bool? _isJalvitorElite = null;
        /// <summary>
        /// Holds the last agreement list fetched by SetEx1Ex2Async. Calls that return the empty
        /// list leave it unchanged.
        /// </summary>
        IEnumerable<ExchangeAgreement> _agreementsList;
        SelfDirectedTradingAccount _account;

        readonly INavigationService _navigationService;
        readonly IErrorService _errorService;
        readonly IResourceManager _resourceManager;
        readonly IDialogService _dialogService;
        readonly IOrbisServiceApiHandler _orbisServiceApiHandler;

        #endregion

        #region Properties

        public string Animation { get => _animation; set => SetProperty(ref _animation, value); }

        #endregion

        #region Commands 

        public ICommand OnReviewAgreementsCommand { set; get; }
        public ICommand BackButtonCommand { set; get; }

        #endregion

        public ExchangeAgreementsViewModel(INavigationService navigationService,
            IErrorService errorService,
            IResourceManager resourceManager,
            IDialogService dialogService,
            IOrbisServiceApiHandler orbisServiceApiHandler)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _orbisServiceApiHandler = orbisServiceApiHandler;
        }

        #region Lifecycle

        public sealed override async void OnAppearing()
        {
            base.OnAppearing();
        }

        public sealed override void Initialize()
        {
            LoadAnimation();
        }

        public sealed override void InitializeCommands()
        {
            OnReviewAgreementsCommand = new Command(async () =>
            {
                var query = new Dictionary<string, object>()
                {
                    {  "IsFromSecondaryNav", _isFromSecondaryNav },
                    {  "SecondaryBarOption", _secondaryBarOption }
                };

            });

            BackButtonCommand = new DeviceCommand(async () =>
            {
                await _navigationService.BackAsync();
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // GetBaseShellParameters parses the raw query strings. When the parameters carry no
            // account, _account becomes null, and SetEx1Ex2Async then passes a null account number
            // through the ?. operator.
            var @params = BaseShellViewModel.GetBaseShellParameters(query);

            // Settup the account selected
            _account = @params.SelfDirectedTradingAccount;
        }

        #endregion

        #region Helpers

        async Task<IEnumerable<ExchangeAgreement>> SetEx1Ex2Async(bool isFromSecondaryNav = false)
        {
            // On the main path the agreements for the account are fetched, with the second
            // argument fixed at true, and cached in _agreementsList. From secondary navigation, a
            // new empty list is returned and the cache is not touched.
            if (!isFromSecondaryNav)
            {
                _agreementsList = await _orbisServiceApiHandler.GetExchangeAgreementsAsync(_account?.AccountNumber, true);

                return _agreementsList;
            }

            return new List<ExchangeAgreement>();
        }

        async Task SendAgreements(List<ExchangeAgreement> exchangeAgreementsList)
        {
            foreach (ExchangeAgreement exchangeAgreement in exchangeAgreementsList)
                await Task.Delay(TimeSpan.FromSeconds(3));
        }

        async Task<PortfolioAccountInformation> GetAccountInformation(string accountNumber)
        {
            // Any exception from the service is swallowed. Callers therefore get null both on
            // failure and when the service itself returns null, and must null-check.
            PortfolioAccountInformation response = null;
            try
            {
                response = await _orbisServiceApiHandler.GetAccountInformationAsync(accountNumber);
            }
            catch
            {
                //ignore
            }

            return response;
        }

        void LoadAnimation()
        {
            // Every theme other than DarkGray keeps the default key "Animation1"; DarkGray selects
            // "DarkGrayAnimation1". Animation receives only this key string.
            string colorID = "Animation1";
            switch (_resourceManager.SelectedTheme)
            {
                case Utilities.Enumerations.TenantThemeNames.DarkGray: colorID = "DarkGrayAnimation1"; break;
            }

            Animation = colorID;
        }
        #endregion
    }
}
