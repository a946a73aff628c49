using Jalvitor.Udb.Models.Enums.Trading;
using Jalvitor.Udb.Models.Trading;
using System;

namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// Self-directed trading transaction, with the same trade fields as Activity on top of the
    /// shared base.
    /// </summary>
    public sealed class UdbInvestTransaction : UdbVerticalTransaction
    {
        public string Reference { get; set; }
        public string Origin { get; set; }
        public ActivityEnum ActivityType { get; set; }
        public PortfolioTransactionType TransactionCategory { get; set; }
        public string AssetName { get; set; }
        public string AssetSymbol { get; set; }
        /// <summary>
        /// Null when the activity involves no shares, for example a cash movement.
        /// </summary>
        public decimal? Shares { get; set; }
        public decimal? PricePerShare { get; set; }
        public string OrderType { get; set; }
        public DateTime? OrderFilled { get; set; }

        /// <summary>What the activity was (a buy, a sell, a deposit) and what it concerned.</summary>
        public string Title { get; set; }
        public string Subtitle { get; set; }
        /// <summary>The activity's state ("Open", "Complete").</summary>
        public string Status { get; set; }

        // The members above under the names the invest activity list reads.
        [Newtonsoft.Json.JsonIgnore] public string TransactionId => Reference;
        [Newtonsoft.Json.JsonIgnore] public PortfolioTransactionType InvestTransactionType => TransactionCategory;
        [Newtonsoft.Json.JsonIgnore] public string RelatedSymbol => AssetSymbol;
        [Newtonsoft.Json.JsonIgnore] public decimal TransactionAmount => Amount;
        [Newtonsoft.Json.JsonIgnore] public DateTime TransactionDateValue => Date;
        [Newtonsoft.Json.JsonIgnore] public DateTime TransactionDate => Date;
    }
}
