/*
 * Lets the user choose which payment alerts are on for a bill payment, by reading and writing the
 * payment's PaymentAlerts entries. The navigation query supplies the payment and a navigation
 * type. The alert list is built only when that type is Modal: it is filtered by the payment's
 * frequency and trimmed to options that fit within the payment's day span. Options whose tag maps
 * to "Y" start selected, and each of them also gets an alert-method row titled with the user's
 * email or a formatted phone number. SelectedItemCommand writes the selections back into that same
 * payment object, so ApplyQueryAttributes must have loaded it first.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Payees.Enums;
using Jalvitor.Udb.Models.Transfers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class PaymentAlertViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields
        /// <summary>
        /// The payment read from the query; SelectedItemCommandExecute edits its PaymentAlerts
        /// directly on this object.
        /// </summary>
        private BillPayPaymentInformation _paymentInformation;
        private bool _enableSaveButton;
        private ObservableCollection<FullScreenListItem> _defaultAlertOptions;
        private FullScreenListItem _selectedAlert;
        private double _daysPaymentFrequency;
        private NavigationBarType _navigationType;
        private string _title;
        private string _email;
        private ObservableCollection<FullScreenListItem> _alertOptions;
        private ObservableCollection<FullScreenListItem> _alertMethods;
        /// <summary>
        /// Options that were selected at load time; when the user ends with nothing selected,
        /// SelectedItemCommandExecute removes exactly these tags.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _selectedAlertOptions;
        private readonly INavigationService _navigationService;
        private readonly IPreferencesService _preferencesService;
        #endregion

        #region Properties

        public ObservableCollection<FullScreenListItem> AlertOptions
        {
            get => _alertOptions;
            set => _alertOptions = value;
        }
        public ObservableCollection<FullScreenListItem> SelectedAlertOptions
        {
            get => _selectedAlertOptions;
            set => _selectedAlertOptions = value;
        }

        public ObservableCollection<FullScreenListItem> AlertMethods
        {
            get => _alertMethods;
            set => _alertMethods = value;
        }

        public bool EnableSaveButton
        {
            set => _enableSaveButton = value;
        }

        public NavigationBarType NavigationType
        {
            set => _navigationType = value;
        }

        public string Title
        {
            get => _title;
            set => _title = value;
        }

        public ICommand SelectedItemCommand { get; set; }
        public ICommand GoBackCommand { get; set; }
        #endregion

        #region Constructor
        public PaymentAlertViewModel(INavigationService navigationService, IPreferencesService preferencesService)
        {
            _navigationService = navigationService;
            _preferencesService = preferencesService;
        }
        #endregion

        #region Methods

        public override void InitializeCommands()
        {
            base.InitializeCommands();
            SelectedItemCommand = new Command(SelectedItemCommandExecute);
            GoBackCommand = new Command(async () => await _navigationService.PopModalAsync());
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // An empty query leaves every field as it was, so no list is built.
            if (query.Count <= 0) return; 

            var keys = new List<string>(query.Keys);

            // Any key that contains "paymentInformation" supplies the payment, so prefixed keys
            // match too; with several matches, the last one read wins.
            foreach (var pair in from pair in query from key in keys where pair.Key.Contains("paymentInformation") select pair)
            {
                _paymentInformation =
                    pair.Value.GetObjectFromBase64JsonString<BillPayPaymentInformation>();
            }



            foreach (var pair in from pair in query from key in keys where pair.Key.Contains("navigationType") select pair)
            {
                // The value is the enum's integer; int.Parse throws FormatException on text that
                // isn't a number.
                _navigationType = (NavigationBarType)int.Parse(pair.Value);
            }
            // Loading waits until both keys have been read, because InitializeDataFromParameters
            // reads _paymentInformation.
            if (_navigationType == NavigationBarType.Modal)
            {
                Title = AppResources.save;
                EnableSaveButton = true;
                InitializeDataFromParameters();
            }
        }
        
        /// <summary>
        /// When nothing is selected, every alert that was selected at load time is removed from the
        /// payment. Otherwise selected tags are set to "Y" and unselected ones are removed.
        /// </summary>
        private void SelectedItemCommandExecute()
        {
            if (_alertOptions == null || !_alertOptions.Any(x => x.IsSelected))
            {
                // Nothing is removed if data was never loaded, because _selectedAlertOptions is only
                // set when opened as a modal.
                foreach (var item in _selectedAlertOptions ?? new ObservableCollection<FullScreenListItem>())
                {
                    _paymentInformation.PaymentAlerts.Remove(item.Tag);
                }

                return;
            }

            // Each selected tag is set to "Y" and then each unselected tag is removed, so the
            // entries for listed options match the screen; tags not in AlertOptions are left as
            // they were.
            foreach (var item in _alertOptions.Where(x => x.IsSelected))
            {
                _paymentInformation.PaymentAlerts[item.Tag] = "Y";
            }

            foreach (var item in _alertOptions.Where(x => !x.IsSelected))
            {
                _paymentInformation.PaymentAlerts.Remove(item.Tag);
            }
        }

        private void InitializeDataFromParameters()
        {
            // IsSelected is set on the full option set first, before any filtering.
            var options = PaymentAlertOptions.Options;

            foreach (var item in options)
            {
                item.IsSelected = _paymentInformation.PaymentAlerts.Any(x => x.Value == "Y" && x.Key == item.Tag);
            }



            var email = _preferencesService.CurrentUserLoggin.PrimaryContact.EmailAddress;
            
            var selectedMethods = new ObservableCollection<FullScreenListItem>();
            // visibleDays is the day span used for filtering: the largest DaysOfMonth entry for
            // Days and Months, a fixed 50 for Weeks, and 0 when Frequency is null.
            var visibleDays = 0d;
            
            if (_paymentInformation.Frequency != null)
            {
                visibleDays = _paymentInformation.Frequency.FrequencyType switch
                {
                    ScheduledTransferFrequencyType.Days => _paymentInformation.Frequency.DaysOfMonth.Max(),
                    ScheduledTransferFrequencyType.Weeks => 50,
                    ScheduledTransferFrequencyType.Months => _paymentInformation.Frequency.DaysOfMonth.Max(),
                };
            }

            //specific requirement, it needs to have 7 days before due date
            var filterDays =
                new List<ScheduledTransferFrequencyType> {ScheduledTransferFrequencyType.Months, ScheduledTransferFrequencyType.Days};

            // A one-time payment (summary containing "Once") keeps options whose
            // PaymentFrequencyAlert contains "once". Otherwise an option must contain
            // "recurring:1" and also visibleDays formatted with "0d", where the d is copied
            // literally, so 10 days gives "10d". For Months and Days payments under 7 days, an
            // option whose alert is exactly "7" is also dropped. The recurring branch reads
            // Frequency.FrequencyType, so it needs Frequency set.
            var filteredOptions = options.Where(
                a =>
                    _paymentInformation.PaymentFrequencySummary.Contains("Once")
                        ? a.PaymentFrequencyAlert.Contains("once")
                        : a.PaymentFrequencyAlert.Contains("recurring:1") &&
                        !(filterDays.Contains(_paymentInformation.Frequency.FrequencyType) && a.PaymentFrequencyAlert.Equals("7") &&
                            visibleDays < 7.0) && a.PaymentFrequencyAlert.Contains(visibleDays.ToString("0d"))).ToList();

            // Options whose PaymentDaysAlert names more days than visibleDays are dropped. For
            // example, "recurring:10" becomes "010" and parses to 10, so it goes when visibleDays
            // is 7 and stays when it is 10.
            var excludeLaterOption =
                filteredOptions.Where(
                    a => a.PaymentDaysAlert.Contains("recurring") && int.Parse(a.PaymentDaysAlert.Replace("recurring:", "0"))>
                        visibleDays ).ToList();

            excludeLaterOption.ForEach(a => filteredOptions.Remove(a));

            foreach (var option in filteredOptions)
            {
                // Only options whose tag maps to "Y" get a method row, and method.Key is always
                // that same tag.
                if (!_paymentInformation.PaymentAlerts.Any(x => x.Value == "Y" && x.Key == option.Tag)) continue;

                option.IsSelected = true;
                var method =
                    _paymentInformation.PaymentAlerts.FirstOrDefault(
                        x => x.Value == "Y" && x.Key == option.Tag);

                // The tag "Email", in any letter case, shows the signed-in user's primary email;
                // any other tag goes through FormatPhoneNumberBillpay. AdditionalInformation
                // carries the option's title.
                var alertMethod = new FullScreenListItem { Tag = method.Key, Title = string.Equals(method.Key, "Email", StringComparison.OrdinalIgnoreCase) ? email : Formatters.FormatPhoneNumberBillpay(method.Key), AdditionalInformation = option.Title };


                selectedMethods.Add(alertMethod);
            }

            AlertOptions = new ObservableCollection<FullScreenListItem>(filteredOptions);
            // This load-time selection is what SelectedItemCommandExecute removes when the user
            // clears everything.
            SelectedAlertOptions = new ObservableCollection<FullScreenListItem>(filteredOptions.Where(a => a.IsSelected));
            AlertMethods = selectedMethods;

            // After 150 ms a background task copies AlertOptions into _defaultAlertOptions; the
            // copy is a new list that holds the same item objects.
            Task.Run(async () =>
            {
                await Task.Delay(150);
                _defaultAlertOptions = new ObservableCollection<FullScreenListItem>(new List<FullScreenListItem>(_alertOptions));
            });
        }
        #endregion
    }
}
