using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// One scheduled alert of the manage list (ManageAlertsPageViewModel's tap): its kind, account,
    /// threshold and frequency; turning it off removes it, tells the alerts list (AlertUpdatedCenter)
    /// and goes back to the manage list, handing it the alert (it reloads). A refused removal shows
    /// the error toast.
    /// </summary>
    public sealed class AlertDetailPageViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IUdbAlertsService _udbAlertsService;
        private readonly IToastService _toastService;
        private AlertScheduledModel _alert;

        public AlertDetailPageViewModel(INavigationService navigationService, IUdbAlertsService udbAlertsService, IToastService toastService)
        {
            _navigationService = navigationService;
            _udbAlertsService = udbAlertsService;
            _toastService = toastService;
        }

        public AlertScheduledModel Alert
        {
            get => _alert;
            private set => SetProperty(ref _alert, value);
        }

        public ICommand TurnOffCommand { get; private set; }

        public override void InitializeCommands()
            => TurnOffCommand = new Command(async () => await TurnOffAsync());

        public override void OnNavigating<TParam>(TParam parameter)
            => Alert = parameter as AlertScheduledModel;

        private async Task TurnOffAsync()
        {
            try
            {
                await _udbAlertsService.RemoveAlert(Alert.UdbAlertScheduledId);
            }
            catch (Exception)
            {
                await _toastService.ShowErrorToast(AppResources.ErrorWhileRetrievingPreferences);
                return;
            }
            MessagingCenter.Send(new AlertUpdateModel { AlertId = Alert.UdbAlertScheduledId }, MessageKeys.AlertUpdatedCenter);
            // The manage list reloads when it is handed the alert back.
            await _navigationService.GoBackAsync(new System.Collections.Generic.Dictionary<string, string> { [NavigationProperties.Alert] = Newtonsoft.Json.JsonConvert.SerializeObject(Alert).ToBase64String() });
        }
    }
}
