/*
 * Shows an area chart of portfolio values with a time-range segmented control and an empty-state
 * tile, forwarding most write-only properties to XAML parts. The constructor watches the segmented
 * control's `Position` and, on each change, resets the date label format and re-hooks the axis
 * label handler. That handler adds margins when the series has exactly two points.
 * `OnChartItemsChanged` takes the date axis from the first and last points and the value axis from
 * `DataGenerator` helpers, and shows the opening value as currency. The empty-state flag switches
 * the control's height between 280 and 372.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MPOverviewChartTemplate : Grid
    {
        #region --- Bindables ---

        public ObservableCollection<DataItem> ChartItems
        {
            set
            {
                if (value == null)
                    return;

                this.areaSpline.ItemsSource = value;
            }
        }
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions { set => this.btnSegmentedControlItems.UpButtonItems = value; }
        /// <summary>
        /// The enum value is cast to the segment index, so segment order has to match
        /// `TimeRangeFilters`.
        /// </summary>
        public TimeRangeFilters SelectedTimeFilter { set => this.btnSegmentedControlItems.Position = (int)value; }
        public string EmptyStateText { set => this.chartEmptyState.TileMessage = value; }
        public string GraphDateFormatMP { set => this.GraphDateTimeAxis.LabelFormat = value; }
        public string EmptyStateButtonText { set => this.chartEmptyState.TileButtonText = value; }
        public string EmptyStateAutomationId { set => this.chartEmptyState.TileAutomationId = value; }
        public string EmptyStateButtonAutomationId { set => this.chartEmptyState.TileButtonAutomationId = value; }
        public string ChartAutomationId { set => this.btnSegmentedControlItems.AutomationId = value; }
        public bool IsChartEmtpyStateActive { set => this.chartEmptyState.IsVisible = value; }
        public bool IsWhiteLabel { set => this.btnSegmentedControlItems.IsWhiteLabel = value; }


        #endregion

        #region --- Constructor ---

        public MPOverviewChartTemplate()
        {
            InitializeComponent();
            // Only `Position` changes trigger a reformat; other property changes on the control
            // are ignored.
            btnSegmentedControlItems.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(SegmentedControl.Position))
                    SetLabelFormat();
            };
        }

        #endregion

        #region --- Events ---
        /// <summary>
        /// An empty state shrinks the control to 280; otherwise it takes 372.
        /// </summary>
        private static void OnIsChartEmtpyStateActive(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is MPOverviewChartTemplate mpChartTemplate && newValue is bool isEmpty)
            {
                mpChartTemplate.HeightRequest = isEmpty ? 280 : 372;
            }
        }

        private static void OnChartItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null is already excluded by the pattern match; an empty collection is skipped
            // before items[0] is read.
            if (bindable is MPOverviewChartTemplate mpChartTemplate && newValue is ObservableCollection<DataItem> items)
            {
                if (items.Count == 0)
                    return;

                // Copies only the first point's X and Y into a new item.
                DataItem openChart = new() { XAxis = items[0].XAxis, YAxis = items[0].YAxis };

                // Falls back to the first point when the last slot holds null.
                DataItem closeChart = items[^1]??items[0];

                JalvitorDeviceActions.JalvitorCustomPropertyChange();

                // Unlike a date-only bound, the full `XAxis` value including time of day is used
                // for both ends.
                mpChartTemplate.GraphDateTimeAxis.Maximum = closeChart.XAxis;
                mpChartTemplate.GraphDateTimeAxis.Minimum = openChart.XAxis;

                // Value-axis bounds come from `DataGenerator` helpers rather than the raw minimum
                // and maximum.
                mpChartTemplate.GraphChartAxis.Maximum = DataGenerator.Instance.MaximumMPValue(items);

                mpChartTemplate.GraphChartAxis.Minimum = DataGenerator.Instance.MinimumMPValue(items);
                // A zero opening value is built by hand with the culture's decimal separator, e.g.
                // "$0,00" where the separator is a comma.
                if(openChart.YAxis == 0)
                    mpChartTemplate.historicalPriceBarChart.Text = 
                        $"$0{Core.Environment.Culture.NumberFormat.NumberDecimalSeparator}00";
                else
                    mpChartTemplate.historicalPriceBarChart.Text =
                        openChart.YAxis.ToCurrencyString();

                // Colour and indicator are fixed here, whatever the opening value's sign.
                mpChartTemplate.historicalPriceBarChart.ForegroundColor = AppTheme.Instance.CurrentHighlightBase.DefaultDarkColor;

                mpChartTemplate.positiveHistoricalPriceBarInvest.IsVisible = true;
            }
        }

        private void SetLabelFormat()
        {
            // Detaches and reattaches the label handler so it stays attached exactly once and
            // the margins in DateTimeAxis_LabelCreated keep applying after a change of position.
            GraphDateTimeAxis.LabelCreated -= DateTimeAxis_LabelCreated;
            GraphDateTimeAxis.LabelCreated += DateTimeAxis_LabelCreated;

            // The switch result is discarded; each arm assigns the format as a side effect.
            // OneYear and All use M, and every other filter uses D.
            _ = ((TimeRangeFilters)this.btnSegmentedControlItems.Position) switch
            {
                TimeRangeFilters.OneYear or TimeRangeFilters.All => GraphDateTimeAxis.LabelFormat =
                    ChartDateTimeFormats.M,
                _ => GraphDateTimeAxis.LabelFormat =
                    ChartDateTimeFormats.D,
            };
        }

        /// <summary>
        /// Margins apply only when the series holds exactly two points: 8 for labels inside the
        /// axis, 10 otherwise. Other counts keep the default style.
        /// </summary>
        private void DateTimeAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            if ((this.areaSpline.ItemsSource as ObservableCollection<DataItem>)?.Count == 2)
            {
                if (e.Position == ChartAxisLabelPosition.Inside)
                {
                    e.LabelStyle.Margin = new Thickness(8);
                }
                else
                {
                    e.LabelStyle.Margin = new Thickness(10);
                }
            }
        }
        /// <summary>
        /// Sets the theme's chart colours for any boolean value; the flag itself is not read.
        /// </summary>
        private static void OnIsWhiteLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is MPOverviewChartTemplate mpChartTemplate && newValue is bool isWhiteLabel)
            {
                mpChartTemplate.areaSpline.PaletteBrushes = AppTheme.Instance.CurrentThemeBase.InvBaseThemeChartColors;
            }
        }


        #endregion

    }
}
