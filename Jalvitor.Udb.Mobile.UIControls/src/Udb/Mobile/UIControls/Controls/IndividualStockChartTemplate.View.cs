/*
 * Builds the stock chart's layout in code: a row with the price label and its two hidden marks,
 * then the chart with a date-time x axis and a numeric y axis, then the segmented control, all in
 * one stack, with the empty state added after that stack.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The stock chart's view (its XAML, which the first commit leaves out): the opening price with
    /// its rise or neutral mark over the price line, the time filter under it, and the empty state.
    /// </summary>
    public sealed partial class IndividualStockChartTemplate
    {
        private ChartValueLabel historicalPriceBarChart;
        private Xamarin.Forms.Image positiveHistoricalPriceBarInvest;
        private Xamarin.Forms.Image neutralHistoricalPriceBarInvest;
        private SfChart chart;
        private DateTimeAxis sfDateTimeAxis;
        private NumericalAxis sfLinearAxis;
        private SplineSeries spline;
        private SegmentedControl btnSegmentedControlItems;
        private ChartEmptyState chartEmptyState;

        /// <summary>
        /// The spline reads each point from its item's XAxis and YAxis properties.
        /// </summary>
        private void InitializeComponent()
        {
            historicalPriceBarChart = new ChartValueLabel();
            positiveHistoricalPriceBarInvest = new Xamarin.Forms.Image { IsVisible = false };
            neutralHistoricalPriceBarInvest = new Xamarin.Forms.Image { IsVisible = false };
            sfDateTimeAxis = new DateTimeAxis();
            sfLinearAxis = new NumericalAxis();
            spline = new SplineSeries { XBindingPath = "XAxis", YBindingPath = "YAxis" };
            chart = new SfChart { PrimaryAxis = sfDateTimeAxis, SecondaryAxis = sfLinearAxis, Series = { spline } };
            btnSegmentedControlItems = new SegmentedControl();
            chartEmptyState = new ChartEmptyState();
            Children.Add(new StackLayout
            {
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { historicalPriceBarChart, positiveHistoricalPriceBarInvest, neutralHistoricalPriceBarInvest } },
                    chart,
                    btnSegmentedControlItems
                }
            });
            Children.Add(chartEmptyState);
        }
    }
}
