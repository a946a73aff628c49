using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Extensions;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// Extends Payment with the screen's selections and alert state. Apart from AmountText, the
    /// setters here only store values.
    /// </summary>
    public sealed partial class BillPayPaymentInformation : Payment
    {
        private BankAccount _selectedAccount;
        private Payee _selectedRecipient;
        private HolidayDates _holidayDates;
        private CustomerLimits _customerLimits;
        private bool _showPaymentAlert;
        private string _paymentAlertText;
        private long _confirmationNumber;
        private bool _paymentAlertStartsSecondPayment;
        private bool _isEditionMode;
        private bool _paymentAlertCreated;

        public BankAccount SelectedAccount 
        {
            get => _selectedAccount;
            set => _selectedAccount = value;
        }
        public Payee SelectedRecipient { set => _selectedRecipient = value; }
        public BankAccount AccountFrom { get => SelectedAccount; set => SelectedAccount = value; }
        public Payee RecipientSelected { get => _selectedRecipient; set => _selectedRecipient = value; }
        /// <summary>The scheduled payment as the edit screen was handed it (its amount, day, frequency, memo).</summary>
        public PaymentInformation PaymentInformation { get; set; }
        public HolidayDates Holidays { set => _holidayDates = value; }
        public CustomerLimits CustomerLimits 
        {
            get => _customerLimits;
            set => _customerLimits = value; 
        }
        public bool ShowPaymentAlert { set => _showPaymentAlert = value; }
        public string PaymentAlertText
        {
            get
            {
                // The alert text shows only when both the instance flag and the stored
                // "ShowOverdraftContent" preference are true. The preference defaults to false, so
                // the text is an empty string until it is set.
                bool showPaymentAlert = _showPaymentAlert && Preferences.Get("ShowOverdraftContent", false);
                return showPaymentAlert ? _paymentAlertText : "";
            }
        }

        /// <summary>
        /// Only recurring payments describe their recurrence type; every other status shows the
        /// one-time text.
        /// </summary>
        public string PaymentFrequencyText => IsRecurring ? PaymentFrequency?.Name : "One time only";

        public bool PaymentAlertStartsSecondPayment 
        {
            set => _paymentAlertStartsSecondPayment = value; 
        }

        public string StopPaymentText
        {
            // Chooses between the two stop-payment messages depending on whether the alert starts
            // at the second payment.
            get => _paymentAlertStartsSecondPayment ? "Sent to check will be stopped after the 2nd payment." :
               "Paying with check will be stopped.";
        }

        public string PaymentMemo { get => Memo; set => Memo = value; }

        public string AmountText
        {
            // Parses with the current culture and throws on null or non-numeric input, for example
            // "12,5x". Amount keeps its old value when parsing fails.
            set => Amount = decimal.Parse(value);
        }
        public long ConfirmationNumber
        {
            get => _confirmationNumber;
            set => _confirmationNumber = value;
        }

        public bool IsEditionMode 
        {
            set => _isEditionMode = value; 
        }

        public bool PaymentAlertCreated 
        {
            set => _paymentAlertCreated = value; 
        }

        /// <summary>The payment's alerts, each kind under its tag, "Y" when it is on.</summary>
        public System.Collections.Generic.Dictionary<string, string> PaymentAlerts { get; set; } = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>The frequency as the frequency screen sums it up, with the number of payments after it.</summary>
        public string PaymentFrequencySummary { get; set; }

        /// <summary>The number of payments left as typed (null: the payment repeats until cancelled).</summary>
        public string OriginalRemainingPaymentNumber { get; set; }

        /// <summary>The raised amount of the payments left (null when none is set).</summary>
        public string PaymentAmountRaise { get; set; }
    }
}
