/*
 * Extends UdbVerticalTransaction with one transaction's id, state, activity code and description,
 * trade and post dates, quantity, price, cash, fee, cost basis, security and model.
 */
using Jalvitor.Udb.Models.IXDEZO.Enums;
using System;

namespace Jalvitor.Udb.Models.Transactions
{
    public sealed class UdbRiaTransaction : UdbVerticalTransaction
    {
        public string TransactionId { get; set; }
        public TransactionState State { get; set; }
        public string ActivityCode { get; set; }
        public string ActivityDescription { get; set; }
        /// <summary>
        /// This Amount hides the base class's Amount, so code reading it through a
        /// UdbVerticalTransaction reference gets the base property, not this one.
        /// </summary>
        public decimal Amount { get; set; }
        public DateTime? TradeDate { get; set; }
        public DateTime? PostDate { get; set; }
        public double? Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? Cash { get; set; }
        public decimal? TradeFee { get; set; }
        public decimal? CostBasis { get; set; }
        public string SecuritySymbol { get; set; }
        public string SecurityDescription { get; set; }
        public int? ModelId { get; set; }
        public string ModelDescription { get; set; }
        public string Comments { get; set; }
    }
}
