/*
 * Edits a bill payment's repeat schedule: the frequency, and when it stops, either Forever or
 * after a typed number of payments. A non-empty query starts initialization from the frequency and
 * payment already held in fields; the query's values are not read. The stop options are built only
 * when the payment has no stored remaining count. The stop-option command and the
 * number-of-payments command keep _stopNumberOfPayments, the error text and the Save flag in step.
 * SavePaymentFrequency writes the frequency, its summary and the count back into the payment.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Payees.Enums;
using Jalvitor.Udb.Models.Transfers;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;


#pragma warning disable CS8632  

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class PaymentFrequencyViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields
        private string _selectedPaymentFrequency;
        private bool _showStopOption;
        /// <summary>
        /// The typed count, kept as text; on each change it is cut to _maxPaymentNumberLenght
        /// characters.
        /// </summary>
        private string _numberOfPayments;
        private ScheduledTransferFrequency _paymentFrequency;
        private BillPayPaymentInformation _paymentInformation;
        private bool _isValidNumberOfPayments;
        private bool _stopNumberOfPayments;
        private string _numberOfPaymentsError;
        private bool _enableSaveButton;
        private List<PaymentFrequencies> _frequencyList;
        private string _title;
        /// <summary>
        /// The upper bound on the count; it is checked before the other range messages.
        /// </summary>
        private double _maxPaymentNumber;
        private double _maxPaymentNumberLenght;
        private ObservableRangeCollection<FullScreenListItem> _frequencies;
        /// <summary>
        /// Private auto-property with two choices, tagged "off" (stop after a count) and "on"
        /// (Forever). It is null until built, and it is not built when the stored payment already
        /// had a remaining count.
        /// </summary>
        private ObservableRangeCollection<FullScreenListItem> _stopOptions { get; set; }

        private readonly INavigationService _navigationService;
        private IResourceManager _resourceManager;

        #endregion

        #region Properties
        public ObservableRangeCollection<FullScreenListItem> StopOptions
        {
            get => _stopOptions;
            set => _stopOptions = value;
        }

        public string SelectedPaymentFrequency
        {
            get => _selectedPaymentFrequency;
            set => _selectedPaymentFrequency = value;
        }

        public bool ShowStopOption
        {
            set => _showStopOption = value;
        }

        public string NumberOfPayments
        {
            get => _numberOfPayments;
            set => _numberOfPayments = value;
        }

        public bool IsValidNumberOfPayments
        {
            set => _isValidNumberOfPayments = value;
        }

        public string NumberOfPaymentsError
        {
            get => _numberOfPaymentsError;
            set => _numberOfPaymentsError = value;
        }

        public bool StopNumberOfPayments
        {
            set => _stopNumberOfPayments = value;
        }

        public bool EnableSaveButton
        {
            set => _enableSaveButton = value;
        }

        public string Title
        {
            get => _title;
            set => _title = value;
        }

        public double MaxPaymentNumber
        {
            get => _maxPaymentNumber;
            set => _maxPaymentNumber = value;
        }

        public double MaxPaymentNumberLenght
        {
            get => _maxPaymentNumberLenght;
            set => _maxPaymentNumberLenght = value;
        }
        public ICommand OpenFrequencySheetCommand { get; set; }
        public ICommand StopSelectionChangedCommand { get; set; }
        public ICommand GoBackCommand { get; set; }
        public ICommand NumberOfPaymentsChangedCommand { get; set; }
        #endregion

        #region Constructor
        public PaymentFrequencyViewModel(INavigationService navigationService, IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }
        #endregion

        #region Methods

        public override void InitializeCommands()
        {
            base.InitializeCommands();
            StopSelectionChangedCommand = new Command(StopSelectionChangedCommandExecute);
            GoBackCommand = new Command(async () => await _navigationService.PopModalAsync());
            NumberOfPaymentsChangedCommand = new Command(NumberOfPaymentsChangedCommandExecute);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Any non-empty query triggers initialization, whatever its keys hold.
            if (query.Count <= 0)
                return;


            InitializePaymentInformationFromParameters();
            
        }
        /// <summary>
        /// Choosing "on" (Forever) clears the typed count and unselects every other stop option,
        /// keeping the one just picked. Save is then enabled for Forever or for a non-blank
        /// count.
        /// </summary>
        private void StopSelectionChangedCommandExecute()
        {
            // Needs _stopOptions to be built. When "on" is among the selected options it always
            // wins, because it unselects the others wherever it sits in the list.
            foreach (var stopOption in _stopOptions)
            {
                if (!stopOption.IsSelected)
                    continue;
                _stopNumberOfPayments = stopOption.Tag == "on";
                // Any selection clears the earlier count error and marks the count valid, even
                // when the typed text failed to parse.
                _isValidNumberOfPayments = true;
                _numberOfPaymentsError = "";

                if (_stopNumberOfPayments)
                {
                    ResetStopOptions();
                    stopOption.IsSelected = true;
                    _numberOfPayments = "";
                }
            }

            // For example, "off" with the count "12" enables Save, "off" with a blank count
            // disables it, and "on" enables it.
            _enableSaveButton = _isValidNumberOfPayments &&
                                (_stopNumberOfPayments || !string.IsNullOrWhiteSpace(_numberOfPayments));
        }

        private void InitializePaymentInformationFromParameters()
        {
            

            // Nothing is built while _paymentFrequency is null.
            if (_paymentFrequency != null)
            {
                InitializeTransferFrequencyFromParameters(_paymentFrequency);
            }
        }

        private void InitializeTransferFrequencyFromParameters(ScheduledTransferFrequency transferFrequency)
        {

            // Frequencies to display
            var frequencies = new ObservableRangeCollection<FullScreenListItem>();
            // _frequencies starts empty; _frequencyList holds the hierarchy that
            // PaymentFrequencyHelper derives from the given frequency.
            _frequencies = new ObservableRangeCollection<FullScreenListItem>(frequencies);

            _frequencyList = PaymentFrequencyHelper.ScheduledTransferFrequencyHierarchy(transferFrequency);
            // Set the selected Item
            SelectedPaymentFrequency = "";

            // Without a stored remaining count, both stop options are created unselected. With
            // one, the count is shown, _stopNumberOfPayments is true only when PaymentAmountRaise
            // is null, and _stopOptions is left as it was.
            if (_paymentInformation.OriginalRemainingPaymentNumber == null)
            {
                _stopOptions = new ObservableRangeCollection<FullScreenListItem>
                {
                    new FullScreenListItem {Tag = "off", Title = "Scheduled Dates?/n"},
                    new FullScreenListItem {Tag = "on", Title = "Forever"}
                };

                _stopNumberOfPayments = false;
            }
            else
            {
                _numberOfPayments = _paymentInformation.OriginalRemainingPaymentNumber;
                _stopNumberOfPayments = _paymentInformation.PaymentAmountRaise == null;
            }

            OnPropertyChanged(nameof(SelectedPaymentFrequency));

            // A null frequency falls back to the enum's default value. Whichever branch ran, Save
            // starts enabled and the count starts valid.
            _showStopOption = PaymentFrequencyHelper.GetShowStopOption((_paymentFrequency?.FrequencyType).GetValueOrDefault());
            _enableSaveButton = true;
            _isValidNumberOfPayments = true;

            OnPropertyChanged(nameof(ShowStopOption));
        }
        private void NumberOfPaymentsChangedCommandExecute()
        {
            // For example, with a limit of 3, "12345" becomes "123".
            if (_numberOfPayments.Length > _maxPaymentNumberLenght)
            {
                _numberOfPayments = _numberOfPayments.Substring(0, (int)_maxPaymentNumberLenght);
            }

            // Parsing uses the current culture. Parse success alone sets _isValidNumberOfPayments;
            // the range checks below only set the error text.
            _isValidNumberOfPayments = double.TryParse(_numberOfPayments, out var numberOfPayments);
            _numberOfPaymentsError = "";

            if (_isValidNumberOfPayments)
            {
                // A valid number selects the limited option and unselects Forever, so Save
                // follows the limited option.
                _stopOptions?.ToList().ForEach(so => so.IsSelected = so.Tag == "off");
                _stopNumberOfPayments = false;

                // The checks run in order and the first match sets the message. For example, 1 or
                // 12 within _maxPaymentNumber gives no error, 5 or 8 gives the must-add-up
                // message, and 0 gives the 1-to-999 message.
                if (numberOfPayments > _maxPaymentNumber)
                {
                    _numberOfPaymentsError = string.Format(AppResources.maxNumberOfPaymentsMessageText,
                        _maxPaymentNumber.ToString(CultureInfo.CurrentCulture));
                }
                else if (numberOfPayments > 1 && numberOfPayments <= 6)
                {
                    _numberOfPaymentsError = AppResources.numberOfPaymentMustAddUpMessage;
                }
                else if (numberOfPayments >= 7 && numberOfPayments < 12)
                {
                    _numberOfPaymentsError = AppResources.numberOfPaymentMustAddUpMessage;
                }
                else if (numberOfPayments <= 0)
                {
                    _numberOfPaymentsError = "Enter 1 to 999 occurrences";
                }
                else if (numberOfPayments > 999)
                {
                    _numberOfPaymentsError = "Enter 1 to 999 occurrences";
                }
            }
            else
            {
                _numberOfPaymentsError = AppResources.invalidAmountNumberOfPayment;
            }
            // Save follows either "off" with a non-blank count or "on". When no stop options are
            // built, _enableSaveButton keeps its previous value.
            if (_stopOptions != null)
                _enableSaveButton = _isValidNumberOfPayments &&
                                    ((_stopOptions.FirstOrDefault(a => a.Tag == "off")?.IsSelected == true &&
                                      !string.IsNullOrWhiteSpace(_numberOfPayments)) ||
                                     _stopOptions.FirstOrDefault(a => a.Tag == "on")?.IsSelected == true);
        }

        /// <summary>
        /// Unselects every stop option; does nothing while _stopOptions is null.
        /// </summary>
        private void ResetStopOptions() => _stopOptions?.ToList().ForEach(so => so.IsSelected = false);

        private void SavePaymentFrequency()
        {
            // The payment's previous frequency value and summary are replaced with those
            // PaymentFrequencyHelper derives from the held frequency.
            _paymentInformation.PaymentFrequency = PaymentFrequencyHelper.GetFrequencyValue(_paymentFrequency);
            _paymentInformation.PaymentFrequencySummary =
                PaymentFrequencyHelper.GetFrequencyDescription(_paymentFrequency);

            // When _stopOptions is null, which happens when stored data already had a
            // remaining count, the count is kept. Forever clears the count; otherwise the count is appended to the
            // summary after two spaces and stored.
            var stopNumberOfPayments = _stopOptions?.FirstOrDefault(a => a.Tag == "on")?.IsSelected == true;
            if (stopNumberOfPayments)
            {
                _paymentInformation.OriginalRemainingPaymentNumber = null;
            }
            else
            {
                // For example, a summary of "Monthly" with a count of "12" becomes "Monthly  12".
                _paymentInformation.PaymentFrequencySummary = $"{_paymentInformation.PaymentFrequencySummary}  {_numberOfPayments}";
                _paymentInformation.OriginalRemainingPaymentNumber = _numberOfPayments;
            }
            DelayedClosePageRequested();
        }
        #endregion
    }
}
