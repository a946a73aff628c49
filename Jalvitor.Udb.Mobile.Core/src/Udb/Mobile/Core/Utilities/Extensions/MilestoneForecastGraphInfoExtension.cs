/*
 * Turns a forecast's totals into graph points. BestCaseTotals uses each total's optimistic amount
 * and WorstCaseTotals its pessimistic one, both dated by the total's start date. A null forecast
 * or null totals give an empty array, and a null total becomes a zero amount at the default date.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class MilestoneForecastGraphInfoExtension
{
    public static GoalProjectionDataItem[] BestCaseTotals(this MilestoneForecastGraphInfo value)
    {
        var target = value?.Totals?.Select(value => new GoalProjectionDataItem
        {
            Amount = value?.Optimistic ?? 0,
            Date = value?.StartDate ?? default 
        });

        return target?.ToArray() ?? new GoalProjectionDataItem[] {};
    }

    public static GoalProjectionDataItem[] WorstCaseTotals(this MilestoneForecastGraphInfo value)
    {
        var target = value?.Totals?.Select(value => new GoalProjectionDataItem
        {
            Amount = value?.Pessimistic ?? 0,
            Date = value?.StartDate ?? default
        });

        return target?.ToArray() ?? new GoalProjectionDataItem[] { };
    }
}
