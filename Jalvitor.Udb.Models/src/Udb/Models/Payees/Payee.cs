/*
 * Models a bill-pay payee as received from the back end, with JSON-ignored aliases so other
 * screens can read it under their own names. Name, PayeeName and Biller are computed from
 * DisplayName and BillerId. Nickname, ExternalAccountNumber and Id forward to NickName,
 * PaymentAccount and PayeeId, so a write through either name changes the same value. EBillsInfo,
 * PayeeType and PayeeTypes are derived again on each read from EBillsStatus, its Specified flag
 * and BillerId. The PayeeType enum lists the two kinds that these members report.
 */
namespace Jalvitor.Udb.Models.Payees
{
    using System;
    using System.Collections.Generic;

    public sealed class Payee
    {
        public string DisplayName { get; set; }
        /// <summary>
        /// Name and PayeeName both mirror DisplayName, are read-only and are left out of JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string Name => DisplayName;
        [Newtonsoft.Json.JsonIgnore] public string PayeeName => DisplayName;
        public long BillerId { get; set; }
        public bool BillerIdSpecified { get; set; }
        public int BusinessDaysToDeliver { get; set; }
        public bool CanExpeditePayments { get; set; }
        public string EmailAddress { get; set; }
        public string NickName { get; set; }
        /// <summary>
        /// Nickname, with a lower-case n, reads and writes NickName, and only NickName appears in
        /// JSON because the alias is ignored.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string Nickname { get => NickName; set => NickName = value; }
        [Newtonsoft.Json.JsonIgnore] public long Id => PayeeId;
        /// <summary>
        /// Builds a new Biller from BillerId and DisplayName on every read, so changes made to the
        /// returned object are not kept on the payee.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public Biller Biller => new Biller { BillerId = BillerId, Name = DisplayName };
        [Newtonsoft.Json.JsonIgnore] public string ExternalAccountNumber { get => PaymentAccount; set => PaymentAccount = value; }
        /// <summary>
        /// Unlike ExternalAccountNumber, this is an independent ignored value that is not tied to
        /// PaymentAccount or PaymentAccountMask.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string ExternalAccountNumberLast4 { get; set; }
        public bool ShortList { get; set; }
        public bool ShortListSpecified { get; set; }
        public string PaymentAccountMask { get; set; }
        public string PaymentAccount { get; set; }
        public List<string> UserTags { get; set; }
        /// <summary>Whether the customer tagged the payee a favourite (the "Favorite" tag).</summary>
        [Newtonsoft.Json.JsonIgnore] public bool IsFavorite => UserTags?.Contains("Favorite") == true;
        public PayeeTypeStatus Status { get; set; }
        public DateTime LastReturnDate { get; set; }
        /// <summary>
        /// LastReturnDate holds a sent value only when this is true.
        /// </summary>
        public bool LastReturnDateSpecified { get; set; }
        public DateTime NextAvailablePaymentProcessingDate { get; set; }
        public DateTime NextAvailablePaymentDeliveryDate { get; set; }
        public Address BillingAddress { get; set; }
        public Phone Phone { get; set; }
        public EBill EBill { get; set; }
        public bool EBillDeliveryNotification { get; set; }
        public bool EBillDeliveryNotificationSpecified { get; set; }
        public EBillAutoPay EBillAutoPay { get; set; }
        public EBillsStatus EBillsStatus { get; set; }
        /// <summary>
        /// EBillsInfo and PayeeTypes both check this flag before looking at EBillsStatus.
        /// </summary>
        public bool EBillsStatusSpecified { get; set; }
        /// <summary>The e-bill set-up's outcome: succeeded once the back end reports it complete.</summary>
        [Newtonsoft.Json.JsonIgnore] public EBillsInfo EBillsInfo => new EBillsInfo { IsSucceeded = EBillsStatusSpecified && EBillsStatus == EBillsStatus.PayeeSetupComplete };
        public long PayeeId { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        /// <summary>
        /// The kinds of payee this one is: an e-bill payee when its e-bill status was sent.
        /// </summary>
        public PayeeDetailsModel Details { get; set; }
        /// <summary>A payee of no biller is paid by a check in the mail.</summary>
        [Newtonsoft.Json.JsonIgnore] public PayeeType? PayeeType => BillerId == 0 ? global::Jalvitor.Udb.Models.Payees.PayeeType.CheckByMail : (PayeeType?)null;
        /// <summary>
        /// Not JSON-ignored, so it is serialized. It yields Ebill whenever EBillsStatusSpecified is
        /// true, whatever the status value, and an empty sequence otherwise.
        /// </summary>
        public IEnumerable<PayeeType> PayeeTypes => EBillsStatusSpecified ? new[] { global::Jalvitor.Udb.Models.Payees.PayeeType.Ebill } : Array.Empty<PayeeType>();
    }

    /// <summary>
    /// The kinds reported by PayeeType and PayeeTypes, where Ebill is the default zero value.
    /// </summary>
    public enum PayeeType
    {
        Ebill,
        CheckByMail
    }
}
