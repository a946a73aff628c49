/*
 * The net worth query intervals set through PfmNetworthFilters.NetworthInterval; Daily is zero,
 * the default.
 */
namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public enum NetworthInterval
    {
        Daily,
        Monthly,
        Yearly,
        Today,
        ThirtyDays,
        ThreeMonth,
        CURRENT_MONTH,
        LAST_SIX_MONTHS,
        Weekly
    }
}
