/*
 * Lists time ranges numbered implicitly from zero. The first eleven carry short Descriptions such
 * as 1D and YTD, and most later members have none. None is 15, not zero, and TwoYears, last at 23,
 * has 2Y.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.JalvitorInvest.Enums
{
    public enum TimeRangeFilters
    {
        [Description("1D")]OneDay,
        [Description("1W")]OneWeek,
        [Description("1M")]OneMonth,
        [Description("3M")]ThreeMonth,
        [Description("6M")]SixMonths,
        [Description("YTD")]YearToDate,
        [Description("1Y")]OneYear,
        [Description("3Y")]ThreeYears,
        [Description("5Y")]FiveYears,
        /// <summary>
        /// AllTime's Description "All" is the same text as the All member's name.
        /// </summary>
        [Description("All")]AllTime,
        [Description("Max")]Max,
        Today,
        TenDays,
        ThirtyDays,
        All,
        None,
        FiveDays,
        FiveMonths,
        ThisMonth,
        Year,
        Last3Months,
        Last6Months,
        Last12Months,
        [Description("2Y")]TwoYears
    }
}
