using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The saving and investing screen's members its code names: the transactions tile it shows (its binding context),
    /// whether it was resumed, the period picked, the analytics it records and the throttle of its focus.
    /// </summary>
    public sealed partial class SavingAndInvestingViewModel
    {
        private object _bindingContext;

        /// <summary>What the page shows: the transactions tile.</summary>
        public object BindingContext { get => _bindingContext; set => SetProperty(ref _bindingContext, value); }

        /// <summary>The page's tiles (the transactions tile).</summary>
        public IEnumerable<object> Tiles => new[] { BindingContext };

        /// <summary>Whether the screen was shown again (not from the filter).</summary>
        public bool IsResumed { get; set; }

        /// <summary>The period picked for the transactions.</summary>
        public SelectedTimePeriod SelectedTimePeriod { get; set; }

        /// <summary>Reads the transactions again.</summary>
        private void RefreshTransactions() => _savingAndInvestingTransactionViewModel?.UpdateTransactionsCommand?.Execute(null);

        /// <summary>The layout was refreshed: the transactions are read again.</summary>
        private void transactionViewModelOnRefreshLayout(object sender, EventArgs e) => LayoutManangerTask(isRefreshing: true);

        /// <summary>Records the event with the accounts it concerns.</summary>
        private void AnalyzeEventWithAccountIds(string triggeredEvent, List<string> accountIds)
            => _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(triggeredEvent,
                new Dictionary<string, string> { { nameof(accountIds), string.Join(",", accountIds ?? new List<string>()) } });

        /// <summary>The page views recorded in this session, each once.</summary>
        private static class Analytics
        {
            public static readonly Lazy<PageAnalytics> BaseAnalytics = new Lazy<PageAnalytics>(() => new PageAnalytics());
        }

        private sealed class PageAnalytics
        {
            private readonly HashSet<string> _pagesViewed = new HashSet<string>();

            public bool WithinAnalyticsSession(string pageName)
            {
                lock (_pagesViewed)
                    return _pagesViewed.Contains(pageName);
            }

            public void AnalyzeNamedPage(string pageName)
            {
                lock (_pagesViewed)
                    _pagesViewed.Add(pageName);
                _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(pageName);
            }
        }

        private static class AnalyticsStrings
        {
            public const string TapFilterTransactions = nameof(TapFilterTransactions);
        }

        /// <summary>The routes of the screens it opens: the plan's filter page.</summary>
        private static class PageTokens
        {
            public const string FilterPageToken = nameof(Pages.Plan.Filters.FilterPage);
        }

        /// <summary>The filter icon's backgrounds (filtered, not filtered).</summary>
        private static class ApplicationTheme
        {
            public static string FilterIconFilteredBackgroundDefaultColorHex => "#D6D6D6";
            public static string FilterIconBackgroundDefaultColorHex => "#FFFFFF";
        }

        /// <summary>Runs the task once the delay has passed, unless it was cancelled meanwhile.</summary>
        private static class Throttle
        {
            public static async Task ExecuteAfterThrottleAsync(TimeSpan delay, Func<Task> task, CancellationToken cancellationToken)
            {
                try
                {
                    await Task.Delay(delay, cancellationToken).ConfigureAwait(false);
                }
                catch (TaskCanceledException)
                {
                    return;
                }
                await task().ConfigureAwait(false);
            }
        }
    }

    internal static class ColorHexExtensions
    {
        /// <summary>The colour of the hex text (#RRGGBB).</summary>
        public static Color ToXamarinColor(this string hex) => Color.FromHex(hex);
    }
}
