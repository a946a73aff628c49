using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Xamarin.Forms;
using AlertType = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.AlertType;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The set-up members the threshold screens (high balance, large deposit, large withdrawal)
    /// call: the chosen accounts, the threshold typed, and the add and update commands that send
    /// the alert of the screen's kind.
    /// </summary>
    public partial class ManageAlertsBaseViewModel
    {
        private ICommand _addAlertCommand;
        private ICommand _updateAlertCommand;

        /// <summary>
        /// The values a screen hands on to the modal it opens.
        /// </summary>
        protected readonly Dictionary<string, object> _alertsNavigationDictionary = new Dictionary<string, object>();

        /// <summary>
        /// The threshold last typed (0 until a number is typed).
        /// </summary>
        protected decimal _alertThresholdValue;

        /// <summary>
        /// Whether the alert is on.
        /// </summary>
        protected bool _alertToggleState = true;

        public AlertType AlertId { get; set; }

        public decimal TitleDisplayAmount { get; set; }

        public bool IsDismissed { get; set; }

        /// <summary>
        /// The threshold has reached its limit, and the account chosen has changed (the payment due
        /// screen's day count is valid unless both).
        /// </summary>
        public bool ThresholdLimitMeet { get; set; }

        public bool IsSelectionChange { get; set; }

        public AlertAccountResult SelectedAccounts { get; set; }

        /// <summary>
        /// The alert a screen edits (a customer's alert, such as the credit score's), and the alerts
        /// it shows.
        /// </summary>
        protected AlertResponse _selectedAlert;

        public ObservableCollection<AlertResponse> AlertAccounts { get; } = new ObservableCollection<AlertResponse>();

        public bool IsDeleteAlert { get; set; }

        public bool AccountDetailsVisibility { get; set; }

        public bool IsQuicklinkVisible { get; set; }

        public ICommand QuicklinkCommand { get; set; }

        public ICommand SwitchOnOffCommand { get; set; }

        /// <summary>
        /// The alert's switch: on or off.
        /// </summary>
        public void ToggledAsyncCommand(bool isToggle) => _alertToggleState = isToggle;

        /// <summary>
        /// The edited alert's state: on unless dismissed.
        /// </summary>
        public void LoadSelectedAlert() => _alertToggleState = !IsDismissed;

        /// <summary>
        /// The details of what the alert is set up for show once there is one.
        /// </summary>
        public void CreateAccountDetails() => AccountDetailsVisibility = SelectedAccounts?.AlertAccounts?.Count > 0;

        /// <summary>
        /// The alert the screen shows: the one being changed, else a new one of the screen's kind.
        /// </summary>
        public AlertInfo ItemSource => CurrentAlert ?? new AlertInfo { AlertType = AlertKind };

        /// <summary>
        /// The threshold typed is not valid: the save refuses it.
        /// </summary>
        public bool IsValidateError
        {
            get => !IsValidThreshold;
            set => IsValidThreshold = !value;
        }

        public ICommand AddAlertCommand { get => _addAlertCommand ??= new Command(async () => await SendUserAccountAlertAsync(ThresholdAlert(), true)); set => _addAlertCommand = value; }

        public ICommand UpdateAlertCommand { get => _updateAlertCommand ??= new Command(async () => await SendUserAccountAlertAsync(ThresholdAlert(), false)); set => _updateAlertCommand = value; }

        /// <summary>
        /// The accounts chosen for the alert.
        /// </summary>
        public void CheckSelectedAccountStatus() =>
            SelectedAccounts = new AlertAccountResult { AlertAccounts = (AlertsAccounts ?? new List<AlertsAccountsModel>()).Where(a => a.IsSelected).Select(a => a.Account).ToList() };

        public void EnableSave(bool enable = true) => SaveEnable = enable;

        /// <summary>
        /// The save follows the threshold's check and the account chosen.
        /// </summary>
        public void ValidatAlert() => EnableSave(!IsValidateError && CanModify);

        /// <summary>
        /// The values the modal a screen opens reads: the account and the kind of alert.
        /// </summary>
        public void AddValuesToDictionaryToNavigate()
        {
            _alertsNavigationDictionary.Clear();
            _alertsNavigationDictionary.Add("account", SelectedAccount?.AccountNumber);
            _alertsNavigationDictionary.Add("alertType", AlertId);
        }

        private Alert ThresholdAlert() => new Alert
        {
            Id = Alert?.Id,
            Account = SelectedAccount?.AccountNumber,
            Parameters = new List<AlertParameter> { new AlertParameter { Name = "Threshold", Value = _alertThresholdValue.ToString(CultureInfo.InvariantCulture) } }
        };
    }
}
