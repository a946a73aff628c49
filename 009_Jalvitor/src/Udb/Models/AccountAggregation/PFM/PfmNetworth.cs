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
    }
}
