/*
 * Loads the alert types available to the user, shows them as a checklist that starts fully
 * checked, and opens the alerts results page filtered to the checked types. Initialize starts
 * GetAlertsAvailable without awaiting it. That method draws valid cached data first, then passes
 * the API result to CheckFinalData, which may rebuild the list a second time. CheckBoxCommand
 * toggles one item and resyncs the select-all flag through ManageAll, while SelectUnselectCommand
 * sets every item to one state. Both commands refresh SeeResultsEnabled and the filter label. The
 * shared state is _alertTypesList plus _selectUnselectAllAlerts, which the commands keep in step
 * with it.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    /// <summary>
    /// 	AlertsTypesFiltersViewModel
    /// </summary>
    public sealed partial class AlertsTypesFiltersViewModel : BaseViewModel
    {
        #region Private Properties

        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IAlertApiHandler _alertsApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalCacheHelper _localCacheHelper;

        /// <summary>
        /// Tracks whether every item is checked. SelectUnselectCommandMethod compares against it to
        /// skip requests that change nothing.
        /// </summary>
        private bool _selectUnselectAllAlerts;
        /// <summary>
        /// CreateAlertTypes rebuilds this whenever cached or API data is applied. Each item's
        /// AlertType is the code sent to the results page.
        /// </summary>
        private ObservableCollection<AlertsTypeFilterModel> _alertTypesList;
        private bool _seeResultsEnabled;
        private Command<object> _checkBoxCommand;
        private Command<object> _selectUnselectCommand;
        private ICommand _seeResultsCommand;

        #endregion

        #region Commands

        /// <summary>
        /// CheckBox Click command
        /// </summary>
        public Command<object> CheckBoxCommand { get => _checkBoxCommand; set => _checkBoxCommand = value; }
        public Command<object> SelectUnselectCommand { get => _selectUnselectCommand; set => _selectUnselectCommand = value; }

        /// <summary>
        /// SeeResults Click command
        /// </summary>
        public ICommand SeeResultsCommand { get => _seeResultsCommand; set => _seeResultsCommand = value; }

        #endregion

        #region Properties

        public bool SelectUnselectAllAlerts { set => _selectUnselectAllAlerts = value; }
        public ObservableCollection<AlertsTypeFilterModel> AlertTypesList { get => _alertTypesList; set => _alertTypesList = value; }
        public bool SeeResultsEnabled { set => _seeResultsEnabled = value; }

        #endregion

        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlertsTypesFiltersViewModel(
            IErrorService errorService,
            INavigationService navigationService,
            IResourceManager resourceManager,
            IAlertApiHandler alertApiHandler,
            ILoadingService loadingService,
            ILayoutManager layoutManager,
            ILocalCacheHelper localCacheHelper)
        {
            // Services
            _errorService = errorService;
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _alertsApiHandler = alertApiHandler;
            _loadingService = loadingService;
            _layoutManager = layoutManager;
            _localCacheHelper = localCacheHelper;
        }
        #endregion

        #region Initialization
        /// <summary>
        /// 	Initialize the viewmodel
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            // The task is discarded, so Initialize returns at once. The boolean result and any
            // exception from loading are not observed here.
            _ = GetAlertsAvailable(true);
        }
        /// <summary>
        ///     Initialize the commands
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            CheckBoxCommand = new Command<object>(CheckBoxCommandMethod);
            SelectUnselectCommand = new Command<object>(SelectUnselectCommandMethod);
            SeeResultsCommand = new Command(ShowResults);
        }

        #endregion

        #region Instance Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ShowResults()
        {
            // Collects the AlertType codes of the checked items, in list order.
            var alertTypes = _alertTypesList?.Where(w => w.IsSelected)?.Select(s => s.AlertType)?.ToList();

            // With nothing checked, no navigation happens, so the results page opens only with at
            // least one type.
            if (alertTypes != null && alertTypes.Count > 0)
            {
                await _navigationService.NavigateModalAsync<AlertsPageViewModel>("", (_, vm) =>
                {
                    vm.AlertTypes = alertTypes;
                });
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnAppearing()
        {
        }

        /// <summary>
        /// 	The view is disappearing
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnDisappearing()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBoxCommandMethod(object obj)
        {
            // The parameter must be non-null. Its text is matched against each item's AlertType
            // code.
            var itemTag = obj.ToString();
            // An unknown code leaves the list and flags unchanged, but the filter label is still
            // refreshed below.
            var selectedItem = _alertTypesList?.FirstOrDefault(f => f.AlertType == itemTag);
            if (selectedItem != null)
            {
                selectedItem.IsSelected = !selectedItem.IsSelected;
                SeeResultsEnabled = _alertTypesList?.Any(a => a.IsSelected) == true;
                // After the toggle, the select-all flag is true only if every item is checked. For
                // example, unchecking one of three items clears it.
                ManageAll();
            }
            ApplyFilterLabelText();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectUnselectCommandMethod(object obj)
        {
            // Any non-null parameter means select all, and null means unselect all.
            var selectUnselectBool = obj != null;
            // A request matching the current flag does nothing, so "select all" while everything
            // is already checked is ignored.
            if (selectUnselectBool != _selectUnselectAllAlerts)
            {
                SelectUnselectAllAlerts = selectUnselectBool;
                // ToList copies the items so that List.ForEach can set every flag.
                _alertTypesList?.ToList().ForEach(s =>
                {
                    s.IsSelected = _selectUnselectAllAlerts;
                });
                SeeResultsEnabled = _alertTypesList?.Any(a => a.IsSelected) == true;
                ApplyFilterLabelText();
            }
        }
        private void ManageAll()
        {
            // All returns true on an empty list, so an empty list sets the flag to true. A null
            // list gives null, which sets it to false.
            if (_alertTypesList?.All(a => a.IsSelected) == true)
            {
                SetSelectUnselected(true);
            }
            else
                SetSelectUnselected(false);
        }

        void SetSelectUnselected(bool IsSelected)
        {
            SelectUnselectAllAlerts = IsSelected;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateAlertTypes(
            List<Udb.Models.Alerts.UdbAvailableAlert> alertTypes)
        {
            // The new collection replaces the old one, and items are added through the field
            // because it refers to this same instance.
            AlertTypesList = new ObservableCollection<AlertsTypeFilterModel>();

            // Drops entries with blank display names, then puts Custom entries first and sorts
            // each group by DisplayName. For example, custom "Zeta" comes before standard "Alpha".
            // A null input leaves the list empty.
            alertTypes
                    ?.Where(w => !string.IsNullOrWhiteSpace(w.DisplayName))
                    ?.OrderByDescending(ord => ord.Custom == true)
                    ?.ThenBy(itm => itm.DisplayName)
                    ?.ToList()
                    ?.ForEach(s =>
                    {
                        // AlertType falls back to Id when AlertTypeCode is null. Every item starts
                        // checked.
                        _alertTypesList.Add(new AlertsTypeFilterModel()
                        {
                            AlertType = s.AlertTypeCode ?? s.Id,
                            AlertTypeDesc = s.DisplayName,
                            IsSelected = true,
                        });
                    });
            // An empty list still shows the page but skips the last-item flag and the select-all
            // and see-results flags, because LastOrDefault would return null.
            if (_alertTypesList.Count == 0)
            {
                DisplayData();
                return;
            }
            _alertTypesList.LastOrDefault().IsLastItemFlag = true;
            // All items start checked, so select-all and see-results start on.
            SelectUnselectAllAlerts = true;
            SeeResultsEnabled = true;

            ApplyFilterLabelText();
            DisplayData();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayData()
        {
            // Shows the page through the resource manager, then animates the layout to it. If the
            // layout manager is null, only the first step runs.
            _resourceManager.ShowPageIfExist(nameToFind: nameof(AlertsPageViewModel));

            _layoutManager?.NavigateAnimated(nameof(AlertsPageViewModel));
        }
        private async Task<bool> GetAlertsAvailable(bool showLoading, CancellationToken cancellationToken = default)
        {
            // The cache is read first so that stored types can appear before the network call
            // finishes.
            var cachedDataModel = await _localCacheHelper.GetCachedDataModel<UdbAvailableAlertDataModel>(CachedKeys.UserAlertsAvailable);

            if (cachedDataModel != null)
            {
                // This call is not awaited. CreateAlertTypes runs synchronously before the first
                // await inside ApplyCachedDataToUi, so the cached list exists before the API
                // request starts, while CallHeavyProcess continues alongside it.
                _ = ApplyCachedDataToUi(cachedDataModel);
            }

            return await ApplyApiDataToUi(cachedDataModel, showLoading, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task ApplyCachedDataToUi(UdbAvailableAlertDataModel cachedDataModel)
        {
            if (cachedDataModel != null &&
                cachedDataModel.AreValuesValid == true)
            {
                CreateAlertTypes(
                    alertTypes: cachedDataModel.AvailableAlertTypes);

                await CallHeavyProcess();
            }
        }
        private async Task<bool> ApplyApiDataToUi(UdbAvailableAlertDataModel cachedDataModel, bool showLoading, CancellationToken cancellationToken)
        {
            // The timeout depends on whether a cache entry exists.
            // BackgroundOfflineAppearingTimeout is used when one does, and
            // BackgroundAppearingTimeout when none does.
            using var tokenSource = new CancellationTokenSource(cachedDataModel != null
                ? BackgroundOfflineAppearingTimeout : BackgroundAppearingTimeout);

            // Cancelling the caller's token also cancels the timeout source. The registration is
            // disposed when the method returns.
            using var _ = cancellationToken.Register(tokenSource.Cancel);

            // The request receives the combined token, so either the timeout or caller
            // cancellation stops it.
            var finalData = await _alertsApiHandler?.GetAvailableAlerts(showLoading, tokenSource.Token, true);

            return CheckFinalData(cachedDataModel, finalData);
        }

        private bool CheckFinalData(UdbAvailableAlertDataModel cachedDataModel, UdbAvailableAlertDataModel finalData)
        {
            var retValue = false;

            // Valid API data always rebuilds the list, returning true only if the cache was
            // missing or invalid. Invalid API data rebuilds only when no valid cache exists, and
            // then returns true. For example, a valid cache with invalid API data keeps the cached
            // list and returns false.
            if (finalData.AreValuesValid)
            {
                CreateAlertTypes(
                    alertTypes: finalData.AvailableAlertTypes);

                retValue = cachedDataModel?.AreValuesValid != true;
            }
            else if (cachedDataModel == null || !cachedDataModel.AreValuesValid)
            {
                CreateAlertTypes(
                    alertTypes: finalData.AvailableAlertTypes);

                retValue = true;
            }

            // This runs on every path, including when nothing was rebuilt, and it is not awaited
            // here.
            CallHeavyProcess();

            return retValue;
        }

        #endregion

    }
}
