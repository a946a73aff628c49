using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The app's container as the tiles that make themselves read it: a service by its interface.
    /// </summary>
    public static class SL
    {
        public static T Get<T>() => AppContainer.Instance.Resolve<T>();
    }

    /// <summary>
    /// The app's errors, recorded through App Center's crash reports.
    /// </summary>
    public static class AppCenterHelper
    {
        public static void TrackError(Exception exception) => Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
        /// <summary>The error with the values that tell its context (the bank tile's account id).</summary>
        public static void TrackError(Exception exception, System.Collections.Generic.IDictionary<string, string> properties) => Microsoft.AppCenter.Crashes.Crashes.TrackError(exception, properties);
    }

    /// <summary>
    /// An amount as the plan's credit tiles show it: in dollars, as the app's currency helper writes it.
    /// </summary>
    public static class CurrencyFormatExtensions
    {
        public static string GetCurrencyFormat(this decimal amount) => CurrencyHelper.GenerateCurrencyString(amount);

        public static string ToMoneyFormattedStringNullSafe(this decimal amount) => GetCurrencyFormat(amount);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Where the data a tile last read came from: true when the cache answered instead of the API.
    /// </summary>
    public static class XamarinHelpers
    {
        public static bool IsDataFromCache { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The names of the app's events that the tiles reload on (NotifyToUse).
    /// </summary>
    public static class EventNames
    {
        public const string DashboardSpendingDataHasLoaded = nameof(DashboardSpendingDataHasLoaded);
        public const string SpendingCacheWasUpdated = nameof(SpendingCacheWasUpdated);
        public const string FinishLoadingAccountListOnLoginPageOneWasFinished = nameof(FinishLoadingAccountListOnLoginPageOneWasFinished);
        public const string BalanceRefreshRequestedFromBalance = nameof(BalanceRefreshRequestedFromBalance);
        public const string PlanningUberTileNotificationReceived = nameof(PlanningUberTileNotificationReceived);
        public const string CrossingRemovedAccountEventName = nameof(CrossingRemovedAccountEventName);
        public const string CrossingBalancePlanningUberTileEventName = nameof(CrossingBalancePlanningUberTileEventName);
        public const string BalanceRefresehdEvent = nameof(BalanceRefresehdEvent);
    }

    /// <summary>
    /// The routes of the screens the plan tile opens (the page's type name).
    /// </summary>
    public static class ViewsContants
    {
        public const string PlanNetWorthPage = "NetWorthPage";
        public const string FundsAggregationRedirectPage = nameof(FundsAggregationRedirectPage);
    }

    /// <summary>
    /// What a tile records of the source of the data it shows.
    /// </summary>
    public static class RawDataPayloadOtherInfo
    {
        public const string PlanSpendingApiCall = nameof(PlanSpendingApiCall);
    }

    /// <summary>
    /// A query's keys and values a tile reads as its page opens.
    /// </summary>
    public static class NavigationParams
    {
        public const string ObjectCall = nameof(ObjectCall);
    }

    public static class NavigationValues
    {
        public const string Aggregation = nameof(Aggregation);
    }

    public static partial class AppConstants
    {
        /// <summary>The period picked in the planning tile's selector (an index of NetworthInterval): the current month.</summary>
        public static int PlanningTilePeriodSelectedIndex = (int)Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.CURRENT_MONTH;

        /// <summary>How long the month's spending read stays fresh in the cache.</summary>
        public const int ExpireTimeInSecondsForSpendingCacheStorage = 300;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>The kinds of push notification the tiles reload on.</summary>
    public enum PushNotificationEventName
    {
        AccountAdded,
        AccountBalanceChanged,
        GoalNetWorthClassChangeRequired
    }

    /// <summary>Where a balance refresh was asked from.</summary>
    public enum BalanceRefreshScope
    {
        Dashboard
    }

    /// <summary>The planning tile's rows, in their order.</summary>
    public enum MobileUberTile
    {
        Default,
        Spending,
        Savings,
        Investments,
        BorrowingAccount,
        Creditcards
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A push notification for a tile: what happened.</summary>
    public sealed class UberTileNotification
    {
        public Jalvitor.Udb.Mobile.Core.Enums.PushNotificationEventName Action { get; set; }
    }

    /// <summary>A balance refresh's event: where it was asked from.</summary>
    public sealed class BalanceRefreshedEventData
    {
        public Jalvitor.Udb.Mobile.Core.Enums.BalanceRefreshScope Scope { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class PlanUberTileExtensions
    {
        /// <summary>Whether the query holds the key with a value.</summary>
        public static bool ContainsKeyAndValue(this IDictionary<string, string> query, string key) => query != null && query.TryGetValue(key, out var value) && !string.IsNullOrEmpty(value);

        public static T CastTo<T>(this object value) => (T)value;
    }
}
