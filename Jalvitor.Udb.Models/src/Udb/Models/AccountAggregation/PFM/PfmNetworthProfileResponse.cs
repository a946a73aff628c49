/*
 * Wraps the date since which accounts are aggregated in a one-field profile object.
 */
using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public sealed class PfmNetworthProfileResponse
    {
        public PfmNetworthProfile PfmNetworth { set; private get; }
    }

    public sealed class PfmNetworthProfile
    {
        public DateTime AggregatedSince { set; private get; }
    }
}
