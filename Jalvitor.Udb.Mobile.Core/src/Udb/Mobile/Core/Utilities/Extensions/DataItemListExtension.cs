/*
 * Reshapes balance series, either by thinning them or by padding them with zero-amount placeholder
 * points. PopulatePreviousDateForBalanceWithZeroAmount first runs PopulateNullBalancesToLeft,
 * which sets on each entry without balances how many days it stands for. It then keeps the entries
 * that have balances and emits placeholders per entry. ModifyToStartFirstOfTheMonth pads before
 * the first item and after the last one so the series covers whole months, leaving holidays out at
 * the end. Every placeholder has amount 0 and IsTransactionEventDateOnly set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Transaction.Event;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class DataItemListExtension
{
    /// <summary>
    /// Lazily drops the items at index 0, range, 2×range and so on, and keeps the rest. With range
    /// 3 and six items, the items at 1, 2, 4 and 5 remain. Range 1 removes everything, and range 0
    /// throws DivideByZeroException once the result is enumerated.
    /// </summary>
    public static IEnumerable<T> IncreasePointsToOneItemBy<T>(
        this IEnumerable<T> transactionEvents, int range)
    {
        var result = transactionEvents.Select((item, index) => (item, index))
            .Where(tuple => tuple.index % range != 0)
            .Select(tuple => tuple.item);

        // This runs when the method is called, before the returned query is ever enumerated.
        System.Diagnostics.Debug.WriteLine("On IncreasePointsToOneItemBy");

        return result;
    }

    public static IEnumerable<Balance<double>> PopulatePreviousDateForBalanceWithZeroAmount(
        this IEnumerable<Balance<double>> transactionEvents)
    {
        // An array is used as it is, and any other sequence is materialized once, so later steps
        // don't enumerate the input again.
        var collection = transactionEvents as Balance<double>[] ?? transactionEvents.ToArray();

        var transactionEventsList = PopulateNullBalancesToLeft(collection).ToList();
        var finalList = new List<Balance<double>>();

        foreach (var t in transactionEventsList)
        {
            // An entry with no balances is not added itself; only its placeholders stand in for
            // it.
            if (t.Balances.Count != 0)
                finalList.Add(t);

            // For an entry with balances, placeholders count back a day at a time from its first
            // balance date. With DaysToBeAdded 2, the two days before that date are added.
            for (var j = 0; j < t.DaysToBeAdded; j++)
            {
                // An entry with no balances has no first date, so its placeholders fall back to
                // consecutive days counting back from today.
                var date = t.Balances.FirstOrDefault()?.DateTime.AddDays(-(j + 1));
                var transactionEvent = new Balance<double>(date ?? DateTime.Today.AddDays(-j), 0)
                {
                    IsTransactionEventDateOnly = true
                };
                finalList.Add(transactionEvent);
            }
        }

        return finalList;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope",
        Justification = "It is dispose by callers.")]
    public static IEnumerable<Balance<double>> ModifyToStartFirstOfTheMonth(
        this IEnumerable<Balance<double>> transactionEvents)
    {
        // The input must be non-empty, because First throws otherwise. The first item is taken as
        // the earliest date and the last item as the latest.
        var firstDateOfTheFirst = transactionEvents.First().DateTime.GetFirstOfMonthDate();
        var lastDateOfTheMonth = transactionEvents.Last().DateTime.GetLastDateOfMonthDate();

        var finalList = new List<Balance<double>>(transactionEvents);

        // Pad counts are day differences rounded to the nearest whole day by Convert.ToInt32. A
        // first item four days after its first-of-month date gives 4 leading pads.
        var addFirstItemCtr = Convert.ToInt32((transactionEvents.First().DateTime - firstDateOfTheFirst).TotalDays);
        var addLastItemCtr = Convert.ToInt32((lastDateOfTheMonth - transactionEvents.Last().DateTime).TotalDays);

        var firstItem = finalList.First();
        var lastItem = finalList.Last();

        if (firstItem != null)
            for (var i = 0; i < addFirstItemCtr; i++)
            {
                // Leading pads are inserted before the data, so the list stays in date order.
                var date = firstItem.DateTime.Date.AddDays(-(i + 1));
                var transactionEvent = new Balance<double>(date, 0) { IsTransactionEventDateOnly = true };
                finalList.Insert(0, transactionEvent);
            }

        if (lastItem != null)
            for (var i = 0; i < addLastItemCtr; i++)
            {
                // Trailing pads step forward one day at a time. Dates IsHoliday reports are
                // skipped, and these days are missing from the padding while the count of steps
                // stays the same.
                var date = lastItem.DateTime.Date.AddDays(i + 1);

                if (date.IsHoliday())
                    continue;

                var transactionEvent = new Balance<double>(date, 0) { IsTransactionEventDateOnly = true };

                finalList.Add(transactionEvent);
            }

        return finalList;
    }

    /// <summary>
    /// Sets DaysToBeAdded on each input entry that has no balances. The value comes from the gap
    /// between the last entry with balances before it (lastIndex, which starts at 0) and the next
    /// entry with balances after it. The entries keep their order in the returned list.
    /// </summary>
    private static IEnumerable<Balance<double>> PopulateNullBalancesToLeft(IEnumerable<Balance<double>> balances)
    {
        var transactionEventsList = balances.ToList();

        var lastIndex = 0;

        for (var i = 0; i < transactionEventsList.Count; i++)
        {
            var currentItem = transactionEventsList[i];
            var nextIndex = i + 1;

            // The final entry is never examined, so a trailing empty entry keeps whatever
            // DaysToBeAdded it already had.
            if (nextIndex >= transactionEventsList.Count)
                continue;

            var nextItem = transactionEventsList[nextIndex];

            // Scans past empty entries to the next one that has balances. If none is found,
            // nextItem stays the immediate next entry, and a null entry stops the scan at once.
            for (; nextIndex < transactionEventsList.Count; nextIndex++)
            {
                if (transactionEventsList[nextIndex]?.Balances.Count == 0) continue;
                if (transactionEventsList[nextIndex] != null) nextItem = transactionEventsList[nextIndex];
                break;
            }

            if (currentItem?.Balances.Count == 0)
            {
                // If the entry at lastIndex or the next entry is empty, the gap is taken as zero.
                var difference = (nextItem?.Balances.FirstOrDefault()?.DateTime - transactionEventsList[lastIndex]?.Balances.FirstOrDefault()?.DateTime).GetValueOrDefault();
                var daysToBeAdded = Convert.ToInt32(difference.TotalDays);

                // When the gap has an hours part, Convert.ToInt32 may have rounded it up, so one
                // day is taken off; one more comes off for the stored value. Entries three whole
                // days apart give 3, then a stored 2. A gap of 2 days 13 hours rounds to 3, drops
                // to 2, then stores 1.
                if (difference.Hours > 0)
                    daysToBeAdded -= 1;

                currentItem.DaysToBeAdded = daysToBeAdded - 1;
            }

            // Only entries with balances move lastIndex, so consecutive empty entries all measure
            // from the same earlier entry.
            if (currentItem?.Balances.Count > 0)
                lastIndex = i;
        }

        return transactionEventsList;
    }
}
