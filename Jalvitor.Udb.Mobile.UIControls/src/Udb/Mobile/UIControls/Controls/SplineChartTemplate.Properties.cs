/*
 * Registers the chart template's bindable properties. A reference-typed property without an
 * explicit default starts at null, and each numeric one starts at zero of its own type.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The values the chart template's view binds to.
    /// </summary>
    public sealed partial class SplineChartTemplate
    {
        /// <summary>
        /// IsWhiteLabel is the one property here with a change callback, OnIsWhiteLabelChanged. It
        /// runs only when a new value differs from the stored one.
        /// </summary>
        public static readonly BindableProperty IsWhiteLabelProperty = BindableProperty.Create(nameof(IsWhiteLabel), typeof(bool), typeof(SplineChartTemplate), false, propertyChanged: OnIsWhiteLabelChanged);
        public static readonly BindableProperty ChartItemsProperty = BindableProperty.Create(nameof(ChartItems), typeof(ObservableCollection<DataItem>), typeof(SplineChartTemplate));
        /// <summary>
        /// GraphTimeInterval and ValueIndicator start at their enum's zero value.
        /// </summary>
        public static readonly BindableProperty GraphTimeIntervalProperty = BindableProperty.Create(nameof(GraphTimeInterval), typeof(TimeRangeFilters), typeof(SplineChartTemplate), default(TimeRangeFilters));
        public static readonly BindableProperty TimeFilterOptionsProperty = BindableProperty.Create(nameof(TimeFilterOptions), typeof(ObservableCollection<SegmentedControlItem>), typeof(SplineChartTemplate));
        public static readonly BindableProperty TotalValueProperty = BindableProperty.Create(nameof(TotalValue), typeof(double), typeof(SplineChartTemplate), 0d);
        public static readonly BindableProperty JalvitorAccountsProperty = BindableProperty.Create(nameof(JalvitorAccounts), typeof(double), typeof(SplineChartTemplate), 0d);
        public static readonly BindableProperty DayChangeProperty = BindableProperty.Create(nameof(DayChange), typeof(double), typeof(SplineChartTemplate), 0d);
        public static readonly BindableProperty PercentageProperty = BindableProperty.Create(nameof(Percentage), typeof(double), typeof(SplineChartTemplate), 0d);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SplineChartTemplate));
        public static readonly BindableProperty ValueIndicatorProperty = BindableProperty.Create(nameof(ValueIndicator), typeof(ValueMovementType), typeof(SplineChartTemplate), default(ValueMovementType));
        /// <summary>
        /// MinimumValue is decimal while the other amounts are double, so its default is written
        /// 0m. BindableProperty.Create throws ArgumentException when the default's type doesn't
        /// match the declared type, so 0d here would make the class's static initialization fail.
        /// </summary>
        public static readonly BindableProperty MinimumValueProperty = BindableProperty.Create(nameof(MinimumValue), typeof(decimal), typeof(SplineChartTemplate), 0m);
    }
}
