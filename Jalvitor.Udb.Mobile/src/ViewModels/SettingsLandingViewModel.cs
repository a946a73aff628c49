/*
 * Drives the settings landing screen. Initialize loads the saved settings through the preferences
 * service, rebuilds the bound ResourceItems list from them with the resource manager, and sets the
 * user name, keeping IsLoading true while this runs. InitializeCommands connects the ItemSelected
 * command to the tap handler. A save-clicked handler for security-question events closes the top
 * popup on the main thread.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Settings;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using SettingsListItem = Jalvitor.Udb.Mobile.Core.Models.Settings.SettingsListItem;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SettingsLandingViewModel : BaseViewModel
    {
        /// <summary>
        /// The list is created once here and Initialize only replaces its contents, so a view bound
        /// to ResourceItems keeps the same instance unless the setter assigns a new one.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _resourceItems = new ObservableCollection<FullScreenListItem>();
        private readonly INavigationService _navigationService;
        private IPreferencesService _preferencesService;
        private string _userName;
        private IDeviceInformationService _deviceInformationService;
        private readonly IResourceManager _resourceManager;
        private string _buildDetails;
        private readonly IToastService _toastService;
        private int _counterBuild;

        public ObservableCollection<FullScreenListItem> ResourceItems { get => _resourceItems; set => _resourceItems = value; }

        public ICommand ItemSelected { get; set; }
        public ICommand BackButton { get; set; }

        public string BuildDetails
        {
            get { return _buildDetails; }
            set { _buildDetails = value; }
        }
        public int CounterBuild { get => _counterBuild; set => _counterBuild = value; }

        public SettingsLandingViewModel(INavigationService navigationService,
                                        IPreferencesService preferencesService,
                                        INightlyMaintenanceService nightlyMaintenanceService,
                                        IDeviceInformationService deviceInformationService,
                                        IResourceManager resourceManager,
                                        IToastService toastService)
        {
            _navigationService = navigationService;
            _preferencesService = preferencesService;
            _deviceInformationService = deviceInformationService;
            _resourceManager = resourceManager;
            _toastService = toastService;
        }

        public override void InitializeCommands()
        {
            // Command<ItemTappedEventArgs> passes the tap event's arguments to OnItemTapped as the
            // command parameter.
            ItemSelected = new Command<ItemTappedEventArgs>(OnItemTapped);
        }
        public string UserName
        {
            get
            {
                return _userName;
            }
            // The setter stores the value without raising a change notification, which is why
            // Initialize raises one for UserName itself.
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// Being async void, callers cannot await this method: it returns at the first await, and
        /// the list and name are filled later, when GetSettings completes.
        /// </summary>
        public override async void Initialize()
        {
            // This is set before the await so the view shows its busy state while settings load,
            // and it is cleared only after the list and the name are in place.
            IsLoading = true;

            var settings = await _preferencesService.GetSettings();

            // Fills the existing bound collection, so its collection change notifications reach
            // the bound list.
            _resourceItems.Clear();
            foreach (var item in SettingsListItem.GetListItems(_resourceManager, settings))
                _resourceItems.Add(item);

            // This writes the field directly rather than going through the property, so the next
            // line raises the notification that bindings need to pick up the value.
            _userName = "First Name";
            RaisePropertyChanged(nameof(UserName));

            IsLoading = false;
        }

        public override void OnAppearing()
        {
        }

        public override void OnDisappearing()
        {
        }

        private void SecurityQuesViewModelOnSaveClicked(object sender, SecurityQuesEventArgs e)
        {
            // The pop is queued onto the main thread, so this handler can be raised from any
            // thread before the popup stack is touched.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await PopupNavigation.Instance.PopAsync();
            });
        }
    }
}
