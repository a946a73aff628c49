/*
 * Carries the accounts, date range, interval and balances that select net worth points. The two
 * balances are annotated so that data-annotation validation rejects negative values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public sealed partial class PfmNetworthFilters
    {
        public Int64[] AggregatedAccountIds { set; get; }
        public DateTime? FromDate { set; get; }
        public DateTime? ToDate { set; get; }
        public NetworthInterval Interval { set; get; }
        public string Username { set; private get; }
        public Boolean IncludeToday { set; private get; }
        public int IntervalStep { set; private get; }
        /// <summary>
        /// The range runs from 0 to positive infinity, so 0 passes and -0.01 fails, with the
        /// message naming the property.
        /// </summary>
        [Range(0d, Double.PositiveInfinity, ErrorMessage = "Value for {0} must be equal or greater than 0.")]
        public decimal InternalAssetsBalance { set; get; }
        [Range(0d, Double.PositiveInfinity, ErrorMessage = "Value for {0} must be equal or greater than 0.")]
        public decimal InternalLiabilitiesBalance { set; get; }
    }
}
