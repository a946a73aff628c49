/*
 * Turns past-performance history into graph points and monthly balances. Each point's Amount adds
 * up the first balance of every outcome in its history item, and NormalizedAmount is that total in
 * thousands; a missing date becomes today. The by-date lookup matches on year and month and
 * returns the first outcome's first balance. It returns 0 for a null response and null when no
 * month matches.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class PastPerformanceResponseExtension
{
    public static GoalProjectionDataItem[] GetMilestonePastPerformanceTotalBalance(this MilestonePastPerformanceResponse? value)
    {
        if (value == null)
            return Array.Empty<GoalProjectionDataItem>();

        var target = value.Historical?.Select(item =>
        {
            var totalBalance = 0.0m;
            foreach (var outcome in item.Outcomes!)
            {
                totalBalance += outcome.Balances?[0]?.Amt ?? 0;
            }

            return new GoalProjectionDataItem
            {
                Date = item.Date ?? DateTime.Today,
                Amount = totalBalance,
                NormalizedAmount = totalBalance / 1000
            };
        }).ToArray();

        return target ?? Array.Empty<GoalProjectionDataItem>();
    }

    public static decimal? GetMilestoneHistoricalBalanceByDate(this MilestonePastPerformanceResponse? value, DateTime date)
    {
        if (value is null)
            return 0;

        var target = value.Historical?.FirstOrDefault(item => item.Date?.ToString("yyyy-MM") == date.ToString("yyyy-MM"));

        return target?.Outcomes?[0].Balances?[0]?.Amt;
    }
}
