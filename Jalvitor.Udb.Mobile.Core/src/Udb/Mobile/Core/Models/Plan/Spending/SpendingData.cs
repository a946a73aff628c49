using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>A category charted or filtered on: its code and name.</summary>
    public sealed partial class FilterCategory
    {
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
    }

    /// <summary>A category of the spending chart and what was spent in it.</summary>
    public sealed class TransactionCategoryDataModel
    {
        public string Category { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>The spending of the last 60 days by category, as the cache keeps it.</summary>
    public sealed class PlanLast60DaysSpendingData
    {
        public List<TransactionCategoryDataModel> TransactionCategoryData { get; set; } = new List<TransactionCategoryDataModel>();
    }

    /// <summary>The spending transactions' months as the cache keeps them: all, this month's and last month's.</summary>
    public sealed class PlanSpendingTransactionsCacheModel
    {
        public SpendingMonthTransactionInformation[] TransactionInformation { get; set; } = new SpendingMonthTransactionInformation[0];
        public SpendingMonthTransactionInformation[] CurrentMonthTransactionInformation { get; set; } = new SpendingMonthTransactionInformation[0];
        public SpendingMonthTransactionInformation[] PreviousMonthTransactionInformation { get; set; } = new SpendingMonthTransactionInformation[0];
    }

    /// <summary>A month of spending transactions (its name).</summary>
    public sealed class SpendingMonthTransactionInformation
    {
        public string Month { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static class FormatString
    {
        /// <summary>Money with no cents: $1,235.</summary>
        public const string CurrencyFormatWithNoDecimals = "C0";

        /// <summary>The app's own formats.</summary>
        public static class Custom
        {
            public static class DateString
            {
                /// <summary>A day with its month written out: December 15, 2026.</summary>
                public const string DateTodayFormatExtended = "MMMM d, yyyy";
            }
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>The app's time settings: the time zone its dates are shown in (the device's).</summary>
    public static class CoreSettings
    {
        public static AppTimeZone CurrentTimeZone { get; } = new AppTimeZone();
    }

    public sealed class AppTimeZone
    {
        public System.DateTime Now => System.DateTime.Now;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class LocalStorageConstants
    {
        /// <summary>The spending transactions' tab last picked (its period's count).</summary>
        public const string LOCAL_STORAGE_PLAN_SPENDING_TRANSACTION_PERIOD_COUNT = nameof(LOCAL_STORAGE_PLAN_SPENDING_TRANSACTION_PERIOD_COUNT);
    }

    /// <summary>How a tile keeps its focused container in sight: the wait before it is measured, and the margin above it.</summary>
    public static class Tile
    {
        public const int DeviceFocusedContainerDelayInMilliseconds = 300;
        public const double DeviceFocusedContainerCorrectionMargin = 20;
    }

    /// <summary>The tile last tapped: its layout's container that has the focus.</summary>
    public static class TileTappedEvent
    {
        public static TileLayoutState TileLayout { get; } = new TileLayoutState();
    }

    public sealed class TileLayoutState
    {
        public Xamarin.Forms.VisualElement CurrentActiveVisualContainer { get; set; }
    }

    public static class VisualElementLocationExtensions
    {
        /// <summary>The element's place on the screen (its place in each of its parents, added up).</summary>
        public static Xamarin.Forms.Point GetAbsoluteLocation(this Xamarin.Forms.VisualElement element)
        {
            double x = 0, y = 0;
            for (Xamarin.Forms.Element current = element; current is Xamarin.Forms.VisualElement visual; current = current.Parent)
            {
                x += visual.X;
                y += visual.Y;
            }
            return new Xamarin.Forms.Point(x, y);
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>A page's parameters written to a route's query, and read back.</summary>
    public static class UDBHelper
    {
        public static string SerializeData(object data) => Newtonsoft.Json.JsonConvert.SerializeObject(data);
        public static T DeserializeString<T>(string data) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data);
    }
}
