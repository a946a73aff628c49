using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Net-worth totals for one date. Nothing here keeps Networth equal to Asset minus Liability.
    /// </summary>
    public sealed class PfmNetworth
    {
        public DateTime? Date { set; private get; }

        public decimal Asset { set; private get; }

        public decimal Liability { set; private get; }

        public decimal Networth { set; private get; }

        /// <summary>
        /// The borrowing chart's point: its date (the point's Date), the loans' and the credit cards' balances,
        /// and whether the point stands for the date since which the accounts are aggregated.
        /// </summary>
        public DateTime? AsOfDate { get => Date; set => Date = value; }
        public decimal Loans { get; set; }
        public decimal Credits { get; set; }
        public bool AggregatedSinceDate { get; set; }
    }
}
