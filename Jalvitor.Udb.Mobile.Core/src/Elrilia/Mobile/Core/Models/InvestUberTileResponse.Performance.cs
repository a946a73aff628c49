/*
 * Adds a list of past-performance entries to the invest tile's answer, one entry an account, each
 * holding nullable return, capital gain and date values beside a benchmark comparison.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    public sealed partial class InvestUberTileResponse
    {
        /// <summary>The invest accounts' past performance, one entry an account.</summary>
        public List<AggregatedPastPerformance> AggregatedPastPerformance { get; set; }
    }

    public sealed class AggregatedPastPerformance
    {
        /// <summary>
        /// Nullable, so a missing return stays distinct from a zero return.
        /// </summary>
        public decimal? PercentRoi { get; set; }
        public string CurrentCapitalGainTerm { get; set; }
        public decimal? CurrentCapitalGainTotal { get; set; }
        public DateTime? TransactionsDate { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.PeriodVsBenchmark PeriodVsBenchmark { get; set; }
    }
}
