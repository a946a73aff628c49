/*
 * Shows an invest account's settings screen. Navigation hands in the account as JSON, which is
 * read into a trading account, cast to the settings model and bound to the view.
 * ApplyQueryAttributes has to run before the profile toggle command is used, because the toggle
 * works on the model that LoadInformation builds. The commands, created in InitializeCommands,
 * toggle the extra profile details, open the trading platform through the sign-on helper, and go
 * to the statements and documents page. Once the model is built, the loading indicators are
 * stopped and every binding is told to refresh.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.SelfDirectedTrading;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using ICommand = System.Windows.Input.ICommand;
using static Jalvitor.Udb.Mobile.Utils.Logger.LogData;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class InvestAccountSettingsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Properties
        private SelfDirectedTradingAccount _investAccount;
        private InvestAccountSettingsModel _accountSettingsModel;
        private UdbAccountDetails _udbAccountDetails;
        private readonly IOrbisSSOHelper _orbisSSOHelper;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private IAccountApiHandler _accountApiHandler;
        private ILayoutManager _layoutManager;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly ILoadingService _loadingService;
        #endregion

        #region Public Properties

        /// <summary>
        /// Its change notification is also raised by name from ShowMoreInvestmentProfileInfo after
        /// the display flag flips, because the model is changed in place and not through this
        /// setter.
        /// </summary>
        public InvestAccountSettingsModel AccountSettingsModel
        {
            set
            {
                _accountSettingsModel = value;
                RaisePropertyChanged();
            }
        }

        public UdbAccountDetails UdbAccountDetails
        {
            get => _udbAccountDetails;
            set
            {
                _udbAccountDetails = value;
                RaisePropertyChanged();
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// The commands of the settings' buttons: the profile's more and less, the trading platform
        /// (signed on) and the statements.
        /// </summary>
        public ICommand ShowMoreAndLessCommand { set; get; }

        public ICommand GoToOrbisCommand { set; get; }

        public ICommand GoToStatementsAndDocumentsCommand { set; get; }
        #endregion

        #region Constructor
        public InvestAccountSettingsViewModel(
            IOrbisSSOHelper orbisSSOHelper,
            IResourceManager resourceManager,
            INavigationService navigationService,
            IAccountApiHandler accountApiHandler,
            ILayoutManager layoutManager,
            ILayoutManagerDetails layoutManagerDetails,
            ILoadingService loadingService)
        {
            _orbisSSOHelper = orbisSSOHelper;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _layoutManager = layoutManager;
            _layoutManagerDetails = layoutManagerDetails;
            _loadingService = loadingService;
        }
        #endregion

        /// <summary>
        /// Initialize the commands of the view model
        /// </summary>
        public sealed override void InitializeCommands()
        {
            ShowMoreAndLessCommand = new Command(ShowMoreInvestmentProfileInfo);
            GoToOrbisCommand = new Command(() => _orbisSSOHelper.GoToOrbis(null));
            // Navigation is by page key rather than by view model type, and Command runs the async
            // lambda without waiting on it.
            GoToStatementsAndDocumentsCommand = new Command(async () => await _navigationService.NavigateAsync(Core.Constants.CoreConstants.StatementsDocumentsListPageKey));
        }

        /// <summary>
        /// Applies the query attributes.
        /// </summary>
        /// <param name="query">The query.</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A null query leaves the account unset and skips loading, so only a warning is
            // logged.
            if (query is null)
            {
               LogWarning("Query is null", GetType().Name, $"Navigated user to {GetType().Name}");
                return;
            }
            
            foreach (var item in query)
            {
                // Keys are compared case-sensitively and any key other than InvestmentAccount is
                // ignored; if that key is absent, the account keeps whatever value it already had.
                if (item.Key.Equals("InvestmentAccount"))
                    _investAccount = JsonConvert.DeserializeObject<SelfDirectedTradingAccount>(item.Value);
            }
            // Loading is started without awaiting, since this method is synchronous, so it returns
            // before the model is built.
            _ = LoadInformation();
        }

        private async Task LoadInformation()
        {
            // The trading account becomes the settings model through a cast, and the extra profile
            // details start hidden each time the page loads.
            _accountSettingsModel = (InvestAccountSettingsModel)_investAccount;
            _accountSettingsModel.DisplayMoreInvestmentProfileInformation = false;
            
            await _loadingService.StopLoadingIndicatorsAsync();
            // An empty property name, by the INotifyPropertyChanged convention, tells bindings
            // that every property may have changed, which covers the model that was set through
            // its field rather than its setter.
            RaisePropertyChanged(string.Empty);
        }

        private void ShowMoreInvestmentProfileInfo()
        {
            // Each call flips the flag: false after loading, true on the first tap, false on the
            // second.
            _accountSettingsModel.DisplayMoreInvestmentProfileInformation = !_accountSettingsModel.DisplayMoreInvestmentProfileInformation;
            RaisePropertyChanged(nameof(AccountSettingsModel));
        }
    }
}
