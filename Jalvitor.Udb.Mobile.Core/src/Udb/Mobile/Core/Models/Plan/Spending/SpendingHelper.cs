using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>
    /// The spending screen's shared state: the category the categories tile last tapped, the categories
    /// charted, and the message the chart sends when a category is selected.
    /// </summary>
    public static class SpendingHelper
    {
        public const string CATEGORY_SELECTED = nameof(CATEGORY_SELECTED);

        public static SpendingNavigationEvent NavigationEvent { get; } = new SpendingNavigationEvent();

        public static List<FilterCategory> ChartedCategories { get; } = new List<FilterCategory>();

        /// <summary>The period the spending page's tiles show: the time filter's choice; none, the last 60 days.</summary>
        public static FilterTimePeriod SelectedTimePeriod { get; set; }

        /// <summary>The first day of that period (the last 30 days when chosen, else the last 60).</summary>
        public static System.DateTime PeriodStart => System.DateTime.Now.Date.AddDays(SelectedTimePeriod?.TimePeriodFilterType == Jalvitor.Udb.Mobile.Core.Enums.TimeFilterPeriodType.Last30Days ? -30 : -60);

        /// <summary>A share as the tiles show it: 42 is "42%".</summary>
        public static string GetFormattedPercentage(decimal percentage) => $"{percentage}%";
    }

    /// <summary>The category the categories tile last tapped, and what its tap shows once the tile has charted it.</summary>
    public sealed class SpendingNavigationEvent
    {
        private SpendingCategoriesModel _itemTapped;

        /// <summary>The spending page's transactions of the categories charted.</summary>
        public System.Action ItemTapped { get; set; }

        public SpendingCategoriesModel ItemTappedProperty
        {
            get => _itemTapped;
            set
            {
                _itemTapped = value;
                Device.BeginInvokeOnMainThread(() => ItemTapped?.Invoke());
            }
        }
    }

    /// <summary>The chart's selected category, as the chart sends it (CATEGORY_SELECTED).</summary>
    public sealed class CategorySelectedEventArgs
    {
        public string plan { get; set; }
        public string SelectedCategory { get; set; }
        public Color SelectedCategoryColor { get; set; }
        public string Period { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Resources
{
    /// <summary>The app's common colours the tiles name.</summary>
    public static class Colors
    {
        public static readonly Color AccentColor = Color.FromHex("#0072CE");
    }
}
