using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The payment's editable schedule, as a stored scheduled payment fills it in
    /// (ScheduledPaymentExtensions.ConvertToPayment): the payee's reference number, the stored
    /// payment's id, the account it is paid from (the bill-pay account of an address-book payment, else
    /// one of the user's accounts), its kind and amount, the due day, delivery and confirmation, the
    /// kind of date and the day it is paid on, early or late, on weekends, and the payees it pays.
    /// </summary>
    public sealed partial class BillPayPaymentInformation
    {
        public string ReferenceNumber { get; set; }
        public long ScheduledPaymentId { get; set; }
        public bool IsFromAdressBook { get; set; }
        public UmAccount BillPayAccount { get; set; }
        public UmAccount FromAccount { get; set; }
        public List<UmAccount> Accounts { get; set; } = new List<UmAccount>();
        public PaymentTransactionType Type { get; set; }
        public decimal PaymentAmount { get; set; }
        public int DueDay { get; set; }
        public DateTime? DeliverBy { get; set; }
        public string ConfirmationEmail { get; set; }
        public BillPayDateType From { get; set; }
        public DateTime? To { get; set; }
        public bool IsOnDueDay { get; set; }
        public bool IsOnLate { get; set; }
        public int EarlyLateDays { get; set; }
        public bool IsOnWeekend { get; set; }
        public List<PayeePayment> PayeePayments { get; set; } = new List<PayeePayment>();
    }

    /// <summary>An account a bill is paid from, by its masked number.</summary>
    public sealed class UmAccount
    {
        public string MaskAccountNumber { get; set; }
    }

    /// <summary>A payee a payment pays: its id and the account number the payee knows the user by.</summary>
    public sealed class PayeePayment
    {
        public long PayeeId { get; set; }
        public string AccountNumber { get; set; }
    }
}
