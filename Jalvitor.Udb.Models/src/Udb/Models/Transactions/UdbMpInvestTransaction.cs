/*
 * Extends UdbMpTransaction with an invest transaction's kind, ids, goal, event and sub-status, the
 * milestones a transfer moves between, a request for its pending transfers, and the trade's price,
 * quantity, fee and dates.
 */
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using System;

namespace Jalvitor.Udb.Models.Transactions
{
    public sealed partial class UdbMpInvestTransaction : UdbMpTransaction
    {
        public string JalvitorInvestType { get; set; }
        public string JalvitorInvestSubType { get; set; }
        public Guid UUID { get; set; }
        public Guid MilesonteId { get; set; }
        public string Goal { get; set; }
        /// <summary>
        /// Each enum value has a text beside it: Event with EventDescription, SubStatus with
        /// SubStatusDescription.
        /// </summary>
        public InvestEvent Event { get; set; }
        public string EventDescription { get; set; }
        public InvestSubStatus SubStatus { get; set; }
        public string SubStatusDescription { get; set; }
        /// <summary>
        /// For a transfer, the milestone it leaves and the one it reaches, each with id, name and
        /// type.
        /// </summary>
        public UdbMpInvestTransferInfo Data { get; set; }
        /// <summary>The request of the transaction's pending transfers, when it has some.</summary>
        public UdbTransactionRequest PendingTransactions { get; set; }

        // The trade's own values (the transaction's details show an invest transaction with them).
        public decimal CurrentPrice { get; set; }
        public DateTime? CurrentPriceDate { get; set; }
        /// <summary>
        /// Commission and the dates are nullable and stay null when absent, while the non-nullable
        /// price, rate, fee and quantity read zero when unset.
        /// </summary>
        public decimal? Commission { get; set; }
        public string Currency { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal Fee { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? SettlementDate { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Sign { get; set; }
    }
}
