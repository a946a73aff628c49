/*
 * Carries the changes sent when updating an existing payee, identified by PayeeId: e-bill status,
 * auto-pay and delivery notification, contact and billing details, tags, account, nickname, biller
 * name, payment method and brand.
 */
namespace Jalvitor.Udb.Models.Payees
{
    using System;
    using System.Collections.Generic;

    public sealed class PayeeUpdate
    {
        public long PayeeId { get; set; }
        /// <summary>
        /// Non-nullable and without a Specified flag here, unlike on Payee, so a status value is
        /// always present.
        /// </summary>
        public EBillsStatus EBillsStatus { get; set; }
        public EBillAutoPay EBillAutoPay { get; set; }
        /// <summary>
        /// EBillDeliveryNotification counts only when this flag is true.
        /// </summary>
        public bool EBillDeliveryNotificationSpecified { get; set; }
        public bool EBillDeliveryNotification { get; set; }
        public EBill EBill { get; set; }
        public Phone Phone { get; set; }
        public Address BillingAddress { get; set; }
        public DateTime NextAvailablePaymentDeliveryDate { get; set; }
        public DateTime NextAvailablePaymentProcessingDate { get; set; }
        /// <summary>
        /// Typed as IEnumerable here, whereas Payee.UserTags is a List.
        /// </summary>
        public IEnumerable<string> UserTags { get; set; }
        public string PaymentAccount { get; set; }
        public string PaymentAccountMask { get; set; }
        public string NickName { get; set; }
        public string BillerName { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public int BrandId { get; set; }
    }
}
