/*
 * Describes a posted P2P transfer: recipient, account code, amount, method, message, creation and
 * processing dates, confirmation number, transfer id, status and extra data.
 */
using Jalvitor.Udb.Models.Transfers.Enums;
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class P2PPostedTransferResponse
    {
        public Recipient Recipient { get; set; }
        public string AccountCode { get; set; }
        public decimal Amount { get; set; }
        public TransferMethod Method { get; set; }
        public string Message { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Each Specified flag tells whether its paired value was given, since a DateTime or long
        /// cannot itself be null and would otherwise just hold its default.
        /// </summary>
        public bool CreationDateSpecified { get; set; }
        public DateTime ProcessingDate { get; set; }
        public bool ProcessingDateSpecified { get; set; }
        public long ConfirmationNumber { get; set; }
        public bool ConfirmationNumberSpecified { get; set; }
        public long TransferId { get; set; }
        public TransferStatus Status { get; set; }
        public P2PTransferData Data { get; set; }
    }
}
