/*
 * Backs the check-cleared alert form on top of the shared manage-alerts base. Initialize fixes the
 * title, a zero display amount and the alert type, and OnInitialize starts the base's loading on a
 * background task. Typed check-number text goes through ThresholdTextChanged to
 * IsCheckNumberValid, which sets the error flag and the validity flag.
 * OnAccountSelectionEnableSave later reads that validity flag, together with the chosen accounts,
 * to turn saving on or off. Focus on the check-number field is recorded in a screen monitor
 * object, and NavigateToSMSActivationViewModel hands the base's navigation dictionary, with a zero
 * threshold, to a modal page.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Utilities;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using ManageAlertViewModel = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.SMSActivationViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed class CheckClearedAlertsPageViewModel : ManageAlertsBaseViewModel 
    {
        public CheckClearedAlertsPageViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

        /// <summary>
        /// Assigned only in InitializeCommands, which must therefore run before IsCheckNumberValid
        /// is called with isFocused true, because that call executes this command.
        /// </summary>
        public ICommand CheckNumberFocusedCommand { set; private get; }

        /// <summary>
        /// Where the screen's fields are focused (the screen, field and action last reported).
        /// </summary>
        private readonly AlertsScreenMonitor _alertService = new AlertsScreenMonitor();

        #region view properties
        public string CheckNumber { set; private get; }
        /// <summary>
        /// Has no storage of its own: it reads and writes the base's IsValidThreshold, so the check
        /// number's validity lives in the same flag the threshold pages use.
        /// </summary>
        public bool IsValidCheckNo { set => IsValidThreshold = value; private get => IsValidThreshold; }
        public bool IsCheckNumberError { get; set; }
       #endregion

      
        public override void Initialize()
        {
            TitleDisplayAmount = 0.00m;
            Title = "Check Cleared";
            AlertId = AlertType.CheckCleared;
        }

        public override void OnInitialize(params object[] args)
        {
            // The task is discarded, so OnInitialize returns before loading ends and no caller can
            // await or observe it.
            Task.Run(async () =>
            {
                await InitializeManageAlertViewModel();
            });
        }

        public override void InitializeCommands()
        {
            // The save, threshold and account commands are the base's.
            base.InitializeCommands();
            // Each execution flips the quicklink panel between shown and hidden.
            QuicklinkCommand = new Command(() => IsQuicklinkVisible = !IsQuicklinkVisible);
            CheckNumberFocusedCommand = new Command(() => CheckNumberFocusedCommandAsync());
            // The binding must pass a boolean, because the parameter is cast to bool and any other
            // type throws InvalidCastException.
            SwitchOnOffCommand= new Command((object isToggle) => ToggledAsyncCommand((bool)isToggle));
        }

        public override void UpdateAlert()
        {
            // Runs the base's update command with a null parameter, and only when its CanExecute
            // allows it.
            if (UpdateAlertCommand.CanExecute(null))
                UpdateAlertCommand.Execute(null);
        }

        public override void AddAlert()
        {
            if (this.AddAlertCommand.CanExecute(null))
                this.AddAlertCommand.Execute(null);
        }
        public override void ThresholdTextChanged(string newValue)
        {
            IsCheckNumberValid(newValue);
        }

        public override void OnAccountSelectionEnableSave()
        {
            CheckSelectedAccountStatus();
            // With no selection, or a selection holding no accounts, Save stays off whatever the
            // check number holds.
            if (SelectedAccounts == null || SelectedAccounts.AlertAccounts.Count < 1)
            {
                EnableSave(false);
            }
            else
            {
                // Relies on IsCheckNumberValid having run for the current text; for example,
                // "1042" enables Save and "0" disables it.
                if (!string.IsNullOrEmpty(CheckNumber) && IsValidCheckNo)
                    EnableSave();
                else
                    EnableSave(false);
            }
        }

        public override void NavigateToSMSActivationViewModel(bool saveButtonState)
        {
            AddValuesToDictionaryToNavigate();
            CheckSelectedAccountStatus();
            _alertsNavigationDictionary.Add("saveButtonState", saveButtonState);
            _alertsNavigationDictionary.Add("thresholdAmount", 0);
            // The first argument is true when the toggle state is set or the alert is not
            // dismissed.
            _ = NavigationService.NavigateToModalAsync<ManageAlertViewModel>(_alertToggleState || !IsDismissed, _alertsNavigationDictionary);
        }
        private void CheckNumberFocusedCommandAsync()
        {
            try
            {
                // Creates the monitor data the first time and then overwrites all three fields, so
                // only the latest focus event is kept.
                _alertService.ScreenMonitorData = _alertService.ScreenMonitorData ?? new ScreenMonitorData();
                _alertService.ScreenMonitorData.Screen = "Add New Check Cleared Alert";
                _alertService.ScreenMonitorData.Field = "CHECK_NUMBER";
                _alertService.ScreenMonitorData.Action = "FOCUSED";
            }
            catch (Exception ex)
            {
                // Any failure while recording focus is logged and swallowed, so focusing the field
                // never throws into the view.
                CALNEZO.JalvitorIntelligence.JalvitorIntelligence.MobileDevice.CloudLogger.LogException(ex);
            }
        }
        /// <summary>
        /// For example, "" and "0" give no error but invalid, "123" is valid, and "12a" is an
        /// error; "00" passes because only the exact text "0" is refused.
        /// </summary>
        public void IsCheckNumberValid(string value, bool isFocused = false)
        {
           
                if (string.IsNullOrEmpty(value) || value == "0")
                {
                    IsCheckNumberError = false;
                    IsValidCheckNo = false;
                }
                else
                {
                    // char.IsDigit accepts every Unicode decimal digit, not just 0 to 9.
                    if (value.All(char.IsDigit))
                    {
                        IsCheckNumberError = false;
                        IsValidCheckNo = true;
                        if (isFocused)
                        {
                            // The value is passed as the command parameter, but the command's
                            // handler takes no parameter and ignores it.
                            CheckNumberFocusedCommand.Execute(value);
                        }
                    }
                    else
                    {
                        IsCheckNumberError = true;
                        IsValidCheckNo = false;
                    }
                }
            
        }
    }
}
