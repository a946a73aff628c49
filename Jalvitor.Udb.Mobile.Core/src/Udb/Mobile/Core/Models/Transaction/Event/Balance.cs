using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Transaction.Event
{
    /// <summary>
    /// A point of a balance chart: its day and amount, the balances recorded that day (none for a
    /// point added to fill a gap, which is marked date-only), and how many empty days follow it.
    /// </summary>
    public sealed class Balance<T>
    {
        public Balance(DateTime dateTime, T amount)
        {
            DateTime = dateTime;
            Amount = amount;
        }

        public DateTime DateTime { get; }
        public T Amount { get; }
        public bool IsTransactionEventDateOnly { get; set; }
        public List<Balance<T>> Balances { get; set; } = new List<Balance<T>>();
        public int DaysToBeAdded { get; set; }
    }
}
