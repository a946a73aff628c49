/*
 * One account's balance on a date, with its section, its asset flag and the date aggregation
 * started; callers can set each value but cannot read it back.
 */
using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public sealed class PfmHistoricalBalance
    {
        public Int64? AccountId { set; private get; }
        public UdbAdminSection Category { set; private get; }
        public DateTime? Date { set; private get; }
        public decimal Balance { set; private get; }
        public Boolean IsAsset { set; private get; }
        public DateTime AggregatedSince { set; private get; }
    }

    
}
