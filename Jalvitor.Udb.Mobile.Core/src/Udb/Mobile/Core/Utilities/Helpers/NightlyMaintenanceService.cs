/*
 * Keeps the nightly maintenance state as bindable properties and refreshes it from the
 * maintenance-mode service. NightlyMaintenanceCheckAsync fetches the current mode, stores it, and
 * sets IsMaintenanceModeEnabled to true only when that mode equals MAINTENANCE, then returns that
 * flag. Most setters go through SetProperty from ObservableObject, so bound views are told only
 * when a value actually changes. The messages and the two commands are assigned from outside;
 * nothing shown here fills them.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using MaintenanceMode = Jalvitor.Udb.Models.Enums.MaintenanceMode;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class NightlyMaintenanceService : ObservableObject, INightlyMaintenanceService
    {
        private const string _maintenanceModeKey = "MaintenanceModeMessage";
        private const string _maintenanceModeLinkKey = "MaintenanceModeLinkMessage";

        private readonly IUdbMaintenanceMode _udbMaintenanceMode;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IAnalyticService _analyticService;

        private bool _isMaintenanceModeEnabled;
        private MaintenanceMode _maintenanceMode;
        private string _maintenanceModeMessage;
        private string _maintenanceModeLinkMessage;
        private bool _isMaintenanceAlertDismissed;
        private ICommand _linkTextCommand;
        private ICommand _alertSwippedCommand;

        /// <summary>
        /// Replacing the command raises a change notice, so bound controls pick up the new handler.
        /// </summary>
        public ICommand LinkTextCommand
        {
            get => _linkTextCommand;
            set => SetProperty(ref _linkTextCommand, value);
        }

        public ICommand AlertSwippedCommand
        {
            get => _alertSwippedCommand;
            set => SetProperty(ref _alertSwippedCommand, value);
        }

        /// <summary>
        /// Stored inverted as a dismissed flag, so the default field value false means the alert is
        /// shown.
        /// </summary>
        public bool IsMaintenanceAlertDisplayed
        {
            get => !_isMaintenanceAlertDismissed;
            set
            {
                _isMaintenanceAlertDismissed = !value;
                // Raises a change event on every set, even when the value is the same, unlike the
                // SetProperty setters.
                OnPropertyChanged();
            }
        }

        public bool IsMaintenanceModeEnabled
        {
            get => _isMaintenanceModeEnabled;
            set => SetProperty(ref _isMaintenanceModeEnabled, value);
        }

        public string MaintenanceModeMessage
        {
            get => _maintenanceModeMessage;
            set => SetProperty(ref _maintenanceModeMessage, value);
        }

        public string MaintenanceModeLinkMessage
        {
            get => _maintenanceModeLinkMessage;
            set => SetProperty(ref _maintenanceModeLinkMessage, value);
        }

        public MaintenanceMode MaintenanceMode
        {
            get => _maintenanceMode;
            set => SetProperty(ref _maintenanceMode, value);
        }

        public NightlyMaintenanceService(IUdbMaintenanceMode udbMaintenanceMode,
                                         INavigationService navigationService,
                                         IResourceManager resourceManager,
                                         IAnalyticService analyticService)
        {
            _udbMaintenanceMode = udbMaintenanceMode;
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _analyticService = analyticService;
        }

        public async System.Threading.Tasks.Task<bool> NightlyMaintenanceCheckAsync()
        {
            // The call gets CancellationToken.None, so it cannot be cancelled from here. If it
            // throws, the exception reaches the caller before the enabled flag below is updated.
            MaintenanceMode = await _udbMaintenanceMode.MaintenanceMode(System.Threading.CancellationToken.None);
            // Set after MaintenanceMode, so listeners see the new mode before the flag changes.
            // Every mode other than MAINTENANCE gives false, for example a normal mode returns
            // false from this check.
            IsMaintenanceModeEnabled = MaintenanceMode == MaintenanceMode.MAINTENANCE;
            return IsMaintenanceModeEnabled;
        }
    }
}
