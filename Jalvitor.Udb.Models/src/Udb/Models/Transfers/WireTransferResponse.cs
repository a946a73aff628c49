/*
 * Describes a requested wire transfer: source account, amount, fee, total, purpose, recipient
 * details and request time.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;
    using Newtonsoft.Json;

    public sealed class WireTransferResponse
    {
        public string FromAccount { get; set; }

        public decimal TransferAmount { get; set; }

        public decimal WireTransferFee { get; set; }

        /// <summary>
        /// Stored as its own value; this class does not compute it from TransferAmount and
        /// WireTransferFee.
        /// </summary>
        public decimal TotalPaymentOrWithdrawal { get; set; }

        public string PurposeOfTransfer { get; set; }

        public string RecipientAccountNumber { get; set; }

        public string RecipientBankOrFinancialCompany { get; set; }

        public string Recipient { get; set; }

        public DateTime RequestedOn { get; set; }
    }
}
