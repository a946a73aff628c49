/*
 * Shows a price line chart for one holding, with a time-range segmented control and an empty-state
 * tile. Most properties are write-only and forward values to named XAML parts. When the item
 * collection changes, `OnChartItemsChanged` does several things. It sets the date axis from the
 * first and last points and the value axis from the minimum and maximum Y. It prints the opening
 * value as currency, picks a colour from the white-label flag and the value's sign, and then sets
 * the date label format from the segmented control's current position. `OnIsWhiteLabelChanged`
 * resets the line palette to the theme chart colours.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IndividualStockChartTemplate : Grid
    {
        #region --- Bindables ---

        public ObservableCollection<DataItem> ChartItems
        {
            set
            {
                // A null value is ignored, so the previous source and palette stay in place.
                if (value == null)
                    return;
                this.spline.ItemsSource = value;
                // The palette is derived from the same item collection that feeds the series.
                this.spline.PaletteBrushes = value.ToNestedBrushCollection();
                
            }
        }
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions { set => this.btnSegmentedControlItems.UpButtonItems = value; }

        public string GraphDateFormatIndividual { set => sfDateTimeAxis.LabelFormat = value; }
        public bool IsChartEmtpyStateActive { set => this.chartEmptyState.IsVisible = value; }
        public string EmptyStateAutomationId { set => this.chartEmptyState.TileAutomationId = value; }
        public string EmptyStateText { set => this.chartEmptyState.TileMessage = value; }
        public string EmptyStateButtonText { set => this.chartEmptyState.TileButtonText = value; }
        public ICommand EmptyStateButtonCommand { set => this.chartEmptyState.TileButtonCommand = value; }
        public string EmptyStateButtonAutomationId { set => this.chartEmptyState.TileButtonAutomationId = value; }
        public string EmptyStateButtonDescription { set => this.chartEmptyState.TileButtonDescription = value; }
        public bool IsWhiteLabel { set => this.btnSegmentedControlItems.IsWhiteLabel = value; }
        #endregion

        #region --- Constructor ---

        public IndividualStockChartTemplate()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Static bindable-property callback; the chart template instance arrives as `bindable`.
        /// </summary>
        private static void OnChartItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern match already excludes null; an empty collection is skipped before
            // items[0] is read.
            if (bindable is IndividualStockChartTemplate chartTemplate && newValue is ObservableCollection<DataItem> items)
            {
                if (items.Count == 0)
                    return;


                // A new item copies only the first point's X and Y, so changing it never touches
                // the source collection.
                DataItem openChart = new DataItem { XAxis = items[0].XAxis, YAxis = items[0].YAxis };
                // Index from end picks the last point; with a single item, open and close are the
                // same point.
                DataItem closeChart = items[^1];

                JalvitorDeviceActions.JalvitorCustomPropertyChange();

                // `.Date` drops the time of day, so both axis bounds sit at midnight of their
                // days.
                chartTemplate.sfDateTimeAxis.Maximum = closeChart.XAxis.Date;
                chartTemplate.sfDateTimeAxis.Minimum = openChart.XAxis.Date;

                // The value axis spans exactly the data's lowest to highest Y with no padding; a
                // single point gives equal minimum and maximum.
                chartTemplate.sfLinearAxis.Maximum = items.Max(YAxis => YAxis.YAxis);

                chartTemplate.sfLinearAxis.Minimum = items.Min(YAxis => YAxis.YAxis);

                chartTemplate.historicalPriceBarChart.Text = openChart.YAxis.ToCurrencyString();
                // In white-label mode a positive opening value uses `PrimaryDarkColor`, otherwise
                // `DefaultDarkColor`. A zero or negative value uses the top-bar text colour in
                // both modes.
                chartTemplate.historicalPriceBarChart.ForegroundColor = chartTemplate.btnSegmentedControlItems.IsWhiteLabel ?
                    openChart.YAxis > 0 ? PlatformColorProvider.Instance.PrimaryDarkColor : AppTheme.Instance.CurrentThemeBase.SceneAutomatedInvestingTopBarTextColor
                    : openChart.YAxis > 0 ? AppTheme.Instance.CurrentHighlightBase.DefaultDarkColor : AppTheme.Instance.CurrentThemeBase.SceneAutomatedInvestingTopBarTextColor;
                // Both indicators are chosen by comparing the colour just set. In non-white-label
                // mode a positive value leaves both hidden unless `DefaultDarkColor` equals one of
                // the compared colours.
                chartTemplate.positiveHistoricalPriceBarInvest.IsVisible = chartTemplate.historicalPriceBarChart.ForegroundColor == PlatformColorProvider.Instance.PrimaryDarkColor;
                chartTemplate.neutralHistoricalPriceBarInvest.IsVisible = chartTemplate.historicalPriceBarChart.ForegroundColor == AppTheme.Instance.CurrentThemeBase.SceneAutomatedInvestingTopBarTextColor;

                // Runs last, after the axes are set, using the segment position current at this
                // moment.
                chartTemplate.SetGraphDateFormat(chartTemplate);

            }
        }

        /// <summary>
        /// Casts the segmented control's integer position to `TimeRangeFilters`, so the segment
        /// order has to match the enum order. For example, OneYear or All gives the YYYY format and
        /// every other filter gives M.
        /// </summary>
        private void SetGraphDateFormat(IndividualStockChartTemplate chartTemplate)
        {
            TimeRangeFilters filter = ((TimeRangeFilters)chartTemplate.btnSegmentedControlItems.CurrentPosition);

            chartTemplate.GraphDateFormatIndividual = filter switch
            {
                TimeRangeFilters.OneYear or TimeRangeFilters.All
                    => ChartDateTimeFormats.YYYY,
                _ => ChartDateTimeFormats.M
            };
        }

        /// <summary>
        /// Assigns the theme's chart colours whatever boolean arrives; `isWhiteLabel` only gates
        /// that the new value is a bool.
        /// </summary>
        private static void OnIsWhiteLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IndividualStockChartTemplate chartTemplate && newValue is bool isWhiteLabel)
            {                
                chartTemplate.spline.PaletteBrushes = AppTheme.Instance.CurrentThemeBase.InvBaseThemeChartColors;
            }
        }
    }
}
