/*
 * Builds the list of alert kinds the user can add and opens the set-up screen for the one tapped.
 * Each time the page appears, IconsActionAsync clears the bound AddAlertsList and gets the cached
 * service list through LoadListForAlerts. That method calls the API through
 * InitializeAlertsAvailables only while the cache is null. IconsActionAsync then refills the bound
 * list on the main thread, with modifiable alerts first. Tapping a row runs AddAlertsTappedAsync,
 * which maps the stored int back to UdbAlertType and pushes the matching modal screen. All three
 * loading methods share _alertsSeviceList, so the API is called again only while that field stays
 * null.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Linq;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Alerts.Enums;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    public sealed partial class AddAlertsViewModel : BaseViewModel
    {
        #region Private Properties

        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IAddAlertApiHandler _addalertsApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IMainThreadService _mainThreadService;
        private int _listClickCounter;
        private int _crossbuttonClickCounter;
        /// <summary>
        /// Cache of display models built from the API response; null means nothing has been loaded
        /// yet (or the API returned null), and that is what makes LoadListForAlerts call the API
        /// again.
        /// </summary>
        private ObservableCollection<AddAlertsModel>? _alertsSeviceList;

        #endregion

        #region Public Properties
        public ICommand CrossButtonCommand { get; set; }
        public Command<AddAlertsModel> AddAlertsCommand { get; set; }
        /// <summary>
        /// Bound to the view; IconsActionAsync clears and refills this same instance instead of
        /// assigning a new one.
        /// </summary>
        public ObservableCollection<AddAlertsModel> AddAlertsList { get => _addAlertsList; set => SetProperty(ref _addAlertsList, value); }
        private ObservableCollection<AddAlertsModel> _addAlertsList = new ObservableCollection<AddAlertsModel>();
        public int ListClickCounter { private get => _listClickCounter; set => _listClickCounter = value; }
        public int CrossbuttonClickCounter { private get => _crossbuttonClickCounter; set => _crossbuttonClickCounter = value; }

        #endregion

        #region Constructor

        public AddAlertsViewModel(INavigationService navigationService,
                                  ILayoutManager layoutManager,
                                  IAddAlertApiHandler addalertApiHandler,
                                  ILoadingService loadingService,
                                  ICommandManager commandManager,
                                  ILocalStorageKeyHandler localStorageKeyHandler,
                                  IMainThreadService mainThreadService)
        {
            this._navigationService = navigationService;
            this._layoutManager = layoutManager;
            this._commandManager = commandManager;
            this._addalertsApiHandler = addalertApiHandler;
            this._loadingService = loadingService;
            this._localStorageKeyHandler = localStorageKeyHandler;
            this._mainThreadService = mainThreadService;
        }

        #endregion

        #region Initialize

        public override void InitializeCommands()
        {
            AddAlertsCommand = _commandManager.Command<AddAlertsModel>(AddAlertsTappedAsync);
            CrossButtonCommand = new Command(() => _navigationService.PopAsync(true));
        }


        public override async void Initialize()
        {
#pragma warning disable CS8073
            if (AddAlertsList == null)
#pragma warning restore CS8073
            {
                AddAlertsList = await LoadListForAlerts();
            }
        }
        public override void OnAppearing()
        {
            // IconsActionAsync is async void, so OnAppearing returns before the list has been
            // refilled.
            IconsActionAsync();
        }
        #endregion

        #region Methods

        private async void IconsActionAsync()
        {
            await this._commandManager.RetryMethodExecutionAsync(async () =>
            {
                if (AddAlertsList == null)
                {
                    return;
                }

                // The list is cleared before the await, so the view shows no rows until the
                // main-thread callback below adds them back.
                AddAlertsList.Clear();

                // Replaces the cache with the copy LoadListForAlerts returns, already sorted by
                // descending type; because the field is then non-null, later appearances reorder
                // this cache without calling the API.
                _alertsSeviceList = await LoadListForAlerts();

                // Rows are added to the observed collection on the main thread, since the view is
                // bound to it.
                _mainThreadService.BeginInvokeOnMainThread(() =>
                        {
                            var modelList = _alertsSeviceList.Where(x => x.IsModificationEnabled);
                            var otherList = _alertsSeviceList.Where(x => !x.IsModificationEnabled);

                            // Where keeps the source order, so each group stays in descending
                            // UdbAlertType order: types 3 (not modifiable), 2 (modifiable) and 1
                            // (modifiable) arrive as 3, 2, 1 and end up as 2, 1, then 3.
                            var orderedList = modelList.Concat(otherList).ToList();

                            foreach (AddAlertsModel m in orderedList)
                            {
                                AddAlertsList.Add(m);
                            }
                        });
            });

        }

        private async void AddAlertsTappedAsync(AddAlertsModel alert)
        {
            await this._commandManager.RetryMethodExecutionAsync(async () =>
            {

                // The model stores the type as an int, so it is cast back to UdbAlertType for the
                // dispatch.
                AddNewAlertButtonAction((UdbAlertType)alert.UdbAlertType);
            });
        }

        /// <summary>
        /// Returns a new collection sorted by UdbAlertType, highest first; it never returns null
        /// and gives an empty collection when nothing was loaded.
        /// </summary>
        private async Task<ObservableCollection<AddAlertsModel>> LoadListForAlerts()
        {
            ObservableCollection<AddAlertsModel> addAlertsList;

            if (_alertsSeviceList == null)
            {
                await InitializeAlertsAvailables();
            }

            // If the API returned null, InitializeAlertsAvailables leaves the field null and an
            // empty list is used.
            var orderedAddAlertsList = (_alertsSeviceList ?? Enumerable.Empty<AddAlertsModel>()).OrderByDescending(x => x.UdbAlertType).ToList();

            addAlertsList = new ObservableCollection<AddAlertsModel>(orderedAddAlertsList);

            return addAlertsList;
        }

        /// <summary>
        /// Fetches the alerts, keeps only those marked IsAvailable, and turns each one into an
        /// AddAlertsModel in _alertsSeviceList; the field is replaced only when the API returns a
        /// non-null list.
        /// </summary>
        private async Task InitializeAlertsAvailables()
        {
            var availableAlerts = new List<UdbAvailableAlert>();

            var alerts = await _addalertsApiHandler.GetAvailableAlertsAsync();

            if (alerts != null)
            {
                foreach (var alert in alerts)
                {
                    if (alert.IsAvailable)
                    {
                        availableAlerts.Add(alert);
                    }

                }

                _alertsSeviceList = new ObservableCollection<AddAlertsModel>();

                foreach (var alert in availableAlerts)
                {
                    // Suffix by state: enabled and modifiable gives " (Enabled)", enabled but not
                    // modifiable gives " (Already Configured)", and not enabled gives null, which
                    // string concatenation treats as empty, so the title gets no suffix.
                    var alertTitlePing = (alert.IsEnabled && alert.IsModificationEnabled)
                                                                    ? " (Enabled)"
                                                                    : (alert.IsEnabled && !alert.IsModificationEnabled ? " (Already Configured)" : null);

                    // An alert type text that matches no UdbAlertType member is skipped, so one
                    // unknown type does not stop the whole load.
                    if (!Enum.TryParse(alert.AlertType, out UdbAlertType parsedAlertType))
                    {
                        continue;
                    }

                    var _newAlert = new AddAlertsModel();
                    _newAlert.UdbAlertType = (int)parsedAlertType;
                    // The title is the raw alert type text with underscores shown as spaces, so
                    // "A_B" becomes "A B"; the image name is built from the same raw text, giving
                    // "UdbAlertType_A_B".
                    _newAlert.Title = TitleRemoveUnderscore(alert.AlertType) + alertTitlePing;
                    _newAlert.ImagePath = AlertNameImage(alert.AlertType);
                    _newAlert.Enabled = alert.IsEnabled;
                    _newAlert.IsModificationEnabled = alert.IsModificationEnabled;

                    _alertsSeviceList.Add(_newAlert);
                }
            }
        }

        /// <summary>
        /// Turns spaces into underscores and adds the "UdbAlertType_" prefix, so "A B" gives
        /// "UdbAlertType_A_B"; a null name gives an empty string.
        /// </summary>
        private string AlertNameImage(string? AlertName)
        {
            string ImageName = "";
            if (AlertName != null)
            {
                var name = AlertName?.Replace(" ", "_");
                ImageName = "UdbAlertType_" + name;
            }

            return ImageName;
        }

        /// <summary>
        /// Turns underscores into spaces; a null name gives an empty string, not null.
        /// </summary>
        private string TitleRemoveUnderscore(string? alertName)
        {
            string Title = "";
            if (alertName != null)
            {
                Title = alertName.Replace("_", " ");
            }

            return Title;

        }

        /// <summary>
        /// Opens the set-up screen of the tapped kind: the statements screen for a statement, the
        /// large deposit screen for a large credit, the low balance screen for a low balance, the
        /// credit score screen (a new alert) for a credit score change (each initialised with the
        /// kind, as it loads its accounts then); a kind no screen sets up is reported as an error.
        /// </summary>
        private void AddNewAlertButtonAction(UdbAlertType alertType)
        {
            if (alertType == UdbAlertType.LowBalance)
            {
                // Each push is queued on the main thread and the method returns at once, so the
                // tap handler does not wait for the screen to open.
                _mainThreadService.BeginInvokeOnMainThread(async () => await _navigationService.PushModal<ManageAlerts.LowBalanceAlertsViewModel>(new object[] { alertType }));
                return;
            }
            if (alertType == UdbAlertType.LargeCredit)
            {
                _mainThreadService.BeginInvokeOnMainThread(async () => await _navigationService.PushModal<ManageAlerts.LargeDepositAlertsPageViewModel>(new object[] { alertType }));
                return;
            }
            if (alertType == UdbAlertType.CreditScoreChange || alertType == UdbAlertType.CreditScoreChanged)
            {
                // Unlike the low balance and large deposit screens, this screen is given false and
                // null instead of the alert type.
                _mainThreadService.BeginInvokeOnMainThread(async () => await _navigationService.PushModal<ManageAlerts.CreditScoreChangeAlertsViewModel>(new object[] { false, null }));
                return;
            }
            if (alertType != UdbAlertType.IndividualStmt)
                throw new NotSupportedException(alertType.ToString());
            // The statements screen is pushed with no parameters.
            _mainThreadService.BeginInvokeOnMainThread(async () => await _navigationService.PushModal<ManageAlerts.StatementsTaxFormsAlertsViewModel>());
        }
        #endregion
    }
}
