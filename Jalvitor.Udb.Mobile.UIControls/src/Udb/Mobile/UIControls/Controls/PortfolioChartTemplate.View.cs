using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The portfolio chart's view (its XAML, which the first commit leaves out): the value and its
    /// change over the chart of the value's line and the fee bars, the time filter under it, and
    /// the empty state.
    /// </summary>
    public sealed partial class PortfolioChartTemplate
    {
        private ChartValueLabel buttonValue;
        private ChartValueLabel buttonChangeValue;
        private Xamarin.Forms.Image positiveValue;
        private SfChart chart;
        private DateTimeAxis GraphDateTimeAxis;
        private NumericalAxis GraphChartAxis;
        private SplineSeries splineSeries;
        private ColumnSeries feeBar;
        private SegmentedControl btnSegmentedControlItems;
        private ChartEmptyState chartEmptyState;

        private void InitializeComponent()
        {
            buttonValue = new ChartValueLabel();
            buttonChangeValue = new ChartValueLabel();
            positiveValue = new Xamarin.Forms.Image { IsVisible = false };
            GraphDateTimeAxis = new DateTimeAxis();
            GraphChartAxis = new NumericalAxis();
            splineSeries = new SplineSeries { XBindingPath = "XAxis", YBindingPath = "YAxis" };
            feeBar = new ColumnSeries { XBindingPath = "XAxis", YBindingPath = "YAxis" };
            chart = new SfChart { PrimaryAxis = GraphDateTimeAxis, SecondaryAxis = GraphChartAxis, Series = { splineSeries, feeBar } };
            btnSegmentedControlItems = new SegmentedControl();
            chartEmptyState = new ChartEmptyState();
            Children.Add(new StackLayout
            {
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { buttonValue, positiveValue, buttonChangeValue } },
                    chart,
                    btnSegmentedControlItems
                }
            });
            Children.Add(chartEmptyState);
        }
    }
}
