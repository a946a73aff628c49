/*
 * Each write-only property copies its value straight onto a named XAML element: the spline series,
 * the segmented time-filter control or the empty-state tile. Nothing is stored, so none of them
 * can be read back. The three static methods have the signature of bindable-property change
 * callbacks. When a non-empty point list arrives, OnChartItemsChanged sets the x range from the
 * first and last points and the y range from DataGenerator, and it shows the opening value in the
 * header. The white-label callback swaps in theme palettes.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Enums;
using System.Windows.Input;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PortfolioChartTemplate : Grid
    {
        #region --- Bindables ---

        /// <summary>
        /// Only the series data is set here; the axis ranges and the header text are set in
        /// OnChartItemsChanged.
        /// </summary>
        public ObservableCollection<DataItem> ChartItems
        {
            set
            {
                if (value == null)
                    return;


                // A null collection keeps the current series data.
                this.splineSeries.ItemsSource = value;
            }
        }
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions { set => this.btnSegmentedControlItems.UpButtonItems = value; }
        /// <summary>
        /// The enum is cast to its integer value, so the segment order in the control has to follow
        /// the TimeRangeFilters order. For example, a member whose value is 2 selects the third
        /// segment.
        /// </summary>
        public TimeRangeFilters SelectedTimeFilter { set => this.btnSegmentedControlItems.Position = (int)value; }
        public string EmptyStateText { set => this.chartEmptyState.TileMessage = value; }
        public string EmptyStateButtonText { set => this.chartEmptyState.TileButtonText = value; }
        public string EmptyStateAutomationId { set => this.chartEmptyState.TileAutomationId = value; }
        public string EmptyStateButtonAutomationId { set => this.chartEmptyState.TileButtonAutomationId = value; }
        /// <summary>
        /// Only shows or hides the empty-state tile. The chart's own visibility and height are not
        /// touched here.
        /// </summary>
        public bool IsChartEmtpyStateActive { set => this.chartEmptyState.IsVisible = value; }
        public ICommand EmptyStateButtonCommand { set => this.chartEmptyState.TileButtonCommand = value; }
        public string EmptyStateButtonDescription { set => this.chartEmptyState.TileButtonDescription = value; }
        public bool IsChartEmtpyStateButtonVisible { set => this.chartEmptyState.IsChartEmtpyStateButtonVisible = value; }
        public bool IsWhiteLabel { set => this.btnSegmentedControlItems.IsWhiteLabel = value; }
        #endregion

        #region --- Constructor ---

        public PortfolioChartTemplate()
        {
            InitializeComponent();
        }        

        #endregion

        #region --- Events ---

        private static void OnSelectedTimeFilterChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Acts only when the new value is a SegmentedControlItem; its Tag must hold an int for
            // the cast to work.
            if (bindable is PortfolioChartTemplate portfolioChartTemplate && newValue is SegmentedControlItem item)
            {
                portfolioChartTemplate.btnSegmentedControlItems.SelectedIndex = (int)item.Tag;
            }
        }

        private static void OnChartItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is PortfolioChartTemplate portfolioChartTemplate && newValue is ObservableCollection<DataItem> items)
            {
                // Null is already excluded by the pattern match; an empty collection is skipped
                // before items[0] is read.
                if (items.Count == 0)
                    return;

                // Copies the first point's X and Y into a new DataItem, so the opening values are
                // read from a separate object and not from the list entry.
                DataItem openChart = new() { XAxis = items[0].XAxis, YAxis = items[0].YAxis };
                // If the last entry is null, the first point is used as the close. Maximum and
                // minimum then both get the first XAxis, giving a zero-width x range.
                DataItem closeChart = items[^1]??items[0];

                JalvitorDeviceActions.JalvitorCustomPropertyChange();

                // The range runs from the first point's XAxis to the last one's, so the points are
                // expected in date order. If they are reversed, Minimum ends up later than
                // Maximum.
                portfolioChartTemplate.GraphDateTimeAxis.Maximum = closeChart.XAxis;
                portfolioChartTemplate.GraphDateTimeAxis.Minimum = openChart.XAxis;

                // Axis bounds come from DataGenerator, not from the raw minimum and maximum of the
                // points.
                portfolioChartTemplate.GraphChartAxis.Maximum = DataGenerator.Instance.MaximumPortfolioValue(items);

                portfolioChartTemplate.GraphChartAxis.Minimum = DataGenerator.Instance.MinimumPortfolioValue(items);
                // The header shows the opening value, meaning the first point, not the latest one.
                portfolioChartTemplate.buttonValue.Text = openChart.YAxis.ToCurrencyString();
                // Value labels and the positive indicator always use the positive style, whatever
                // the sign of the value.
                portfolioChartTemplate.buttonValue.ForegroundColor = PlatformColorProvider.Instance.PrimaryDarkColor;
                portfolioChartTemplate.buttonChangeValue.ForegroundColor = PlatformColorProvider.Instance.PrimaryDarkColor;
                portfolioChartTemplate.positiveValue.IsVisible = true;
            }
        }

        private static void OnIsWhiteLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is PortfolioChartTemplate portfolioChartTemplate && newValue is bool isWhiteLabel)
            {
                // The line and fee series both take theme palettes, whatever the new flag value
                // is.
                portfolioChartTemplate.splineSeries.PaletteBrushes = AppTheme.Instance.CurrentThemeBase.InvBaseThemeChartColors;
                portfolioChartTemplate.feeBar.PaletteBrushes = AppTheme.Instance.CurrentThemeBase.InvBaseWealthManagementFeeColor;
            }
        }
        #endregion

    }
}
