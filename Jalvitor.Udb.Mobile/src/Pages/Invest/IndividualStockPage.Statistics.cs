/*
 * Holds the text resource keys for the stock page's statistics labels and a lookup that turns a
 * key into its text.
 */
using System;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>The stock's statistics: each label's text read from the text store by its key.</summary>
    public sealed partial class IndividualStockPage
    {
        /// <summary>
        /// Each constant's value is its own name through nameof, so renaming a constant changes the
        /// resource entry it reads; for example, KeyStatisticsVolume looks up the entry named
        /// "KeyStatisticsVolume".
        /// </summary>
        private const string KeyStatisticsAverageIntradayHigh = nameof(KeyStatisticsAverageIntradayHigh);
        private const string KeyStatisticsVolume = nameof(KeyStatisticsVolume);
        private const string KeyStatisticsAverageIntradayLow = nameof(KeyStatisticsAverageIntradayLow);
        private const string KeyStatisticsDividend = nameof(KeyStatisticsDividend);
        private const string KeyStatisticsForA3MAverage = nameof(KeyStatisticsForA3MAverage);
        private const string KeyStatisticsExDividend = nameof(KeyStatisticsExDividend);
        private const string KeyStatisticsFor52Weeks = nameof(KeyStatisticsFor52Weeks);
        private const string KeyStatisticsPriceEarningsRatio = nameof(KeyStatisticsPriceEarningsRatio);
        private const string KeyStatisticsAverageBid = nameof(KeyStatisticsAverageBid);
        private const string KeyStatisticsAverageAsk = nameof(KeyStatisticsAverageAsk);

        public event EventHandler DisplayStatistics;

        /// <summary>
        /// ResourceManager.GetString reads the entry for the current UI culture and returns null
        /// when no entry has that name.
        /// </summary>
        private static string getValueForKey(string key) => TextResources.ResourceManager.GetString(key);
    }
}
