using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// A scheduled payment as the edit screen is handed it (ScheduledPaymentPage.PaymentInformationNavigation):
    /// the accounts and payee, the amount, the day it is paid and withdrawn, its frequency and
    /// series end, its alert, memo and early reminder, and the account the biller knows.
    /// </summary>
    public sealed class PaymentInformation
    {
        public long AccountFromId { get; set; }
        public long AccountToId { get; set; }
        public decimal Amount { get; set; }
        public string TransferType { get; set; }
        public DateTime? SelectedDate { get; set; }
        public DateTime? WithdrawalDate { get; set; }
        public bool IsSuccess { get; set; }
        public ScheduledTransferFrequency Frequency { get; set; }
        public DateTime? EndDate { get; set; }
        public int? InstanceLimit { get; set; }
        public bool CalendarAlert { get; set; }
        public string CalendarAlertDescription { get; set; }
        public string Memo { get; set; }
        public bool EarlyReminderEnabled { get; set; }
        public string BillerAccountNumber { get; set; }
        public BankAccount AccountFrom { get; set; }
        public Payee RecipientSelected { get; set; }
    }

    /// <summary>
    /// What the picker screen (V3PickerPage) lists, its bar and title, and where the choice goes.
    /// </summary>
    public sealed class V3PickerNavigationModel
    {
        public string[] PickerArray { get; set; }
        /// <summary>Given the row picked; it travels with the remembered parameters only.</summary>
        [JsonIgnore]
        public Action<string> ResultCallback { get; set; }
        public Core.Utilities.Enumerations.NavigationBarType PageType { get; set; }
        public string Title { get; set; }
    }

    /// <summary>The rows the add/edit list screen hands back to its caller.</summary>
    public sealed class AddEditListModel
    {
        public IEnumerable<BodyItemModel> Body { get; set; }
    }

    /// <summary>The message the edit's error screen shows.</summary>
    public sealed class ErrorScheduledPaymentModel
    {
        public string MainMessageError { get; set; }
    }

    /// <summary>The edited payment the success screen shows, and the amount last validated.</summary>
    public sealed class SuccessScheduledTransferModel
    {
        /// <summary>The payment (its account and payee): it travels with the remembered parameters only.</summary>
        [JsonIgnore]
        public BillPayPaymentInformation PaymentInformation { get; set; }
        public decimal AmountCurrent { get; set; }
    }

    /// <summary>A memo's text as the payment keeps it.</summary>
    public sealed class NotesResult
    {
        public string Message { get; set; }
    }

    /// <summary>An entry of a frequency row's list (a one-time payment's row holds none).</summary>
    public sealed class Item
    {
    }

    /// <summary>An alert the screen shows: its kind and message.</summary>
    public sealed class AlertDialog
    {
        public bool IsWarning { get; set; }
        public string Message { get; set; }
    }
}
