using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The managed portfolio overview chart's view and bindables (its XAML, which the first commit
    /// leaves out): the opening value over a spline area chart on a date axis and a value axis, the
    /// time filter under it and the empty state.
    /// </summary>
    public sealed partial class MPOverviewChartTemplate
    {
        public static readonly BindableProperty ChartItemsProperty = BindableProperty.Create(nameof(ChartItems), typeof(ObservableCollection<DataItem>), typeof(MPOverviewChartTemplate), null,
            propertyChanged: (b, o, n) => { ((MPOverviewChartTemplate)b).areaSpline.ItemsSource = (ObservableCollection<DataItem>)n; OnChartItemsChanged(b, o, n); });
        public static readonly BindableProperty IsChartEmtpyStateActiveProperty = BindableProperty.Create(nameof(IsChartEmtpyStateActive), typeof(bool), typeof(MPOverviewChartTemplate), false,
            propertyChanged: (b, o, n) => { ((MPOverviewChartTemplate)b).chartEmptyState.IsVisible = (bool)n; OnIsChartEmtpyStateActive(b, o, n); });
        public static readonly BindableProperty IsWhiteLabelProperty = BindableProperty.Create(nameof(IsWhiteLabel), typeof(bool), typeof(MPOverviewChartTemplate), false,
            propertyChanged: (b, o, n) => { ((MPOverviewChartTemplate)b).btnSegmentedControlItems.IsWhiteLabel = (bool)n; OnIsWhiteLabelChanged(b, o, n); });

        private StackLayout positiveHistoricalPriceBarInvest;
        private ChartValueLabel historicalPriceBarChart;
        private DateTimeAxis GraphDateTimeAxis;
        private NumericalAxis GraphChartAxis;
        private AreaSeries areaSpline;
        private SegmentedControl btnSegmentedControlItems;
        private ChartEmptyState chartEmptyState;

        /// <summary>The chart's selection: the time filter's segment (-1 selects none).</summary>
        public SegmentedControl SelectionBehavior => btnSegmentedControlItems;

        /// <summary>The empty state in the chart's place.</summary>
        public bool IsEmptyStateActive { set => IsChartEmtpyStateActive = value; }

        /// <summary>The portfolio's overview figures the chart is drawn for.</summary>
        public Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.MPChartOverviewModel ChartOverviewModel { get; set; }

        private void InitializeComponent()
        {
            historicalPriceBarChart = new ChartValueLabel();
            positiveHistoricalPriceBarInvest = new StackLayout { IsVisible = false, Children = { historicalPriceBarChart } };
            GraphDateTimeAxis = new DateTimeAxis { LabelFormat = ChartDateTimeFormats.D };
            GraphDateTimeAxis.LabelCreated += DateTimeAxis_LabelCreated;
            GraphChartAxis = new NumericalAxis();
            areaSpline = new AreaSeries { AreaType = AreaType.Spline, XBindingPath = nameof(DataItem.XAxis), YBindingPath = nameof(DataItem.YAxis) };
            btnSegmentedControlItems = new SegmentedControl();
            chartEmptyState = new ChartEmptyState();
            Children.Add(new StackLayout
            {
                Children =
                {
                    positiveHistoricalPriceBarInvest,
                    new SfChart { PrimaryAxis = GraphDateTimeAxis, SecondaryAxis = GraphChartAxis, Series = { areaSpline } },
                    btnSegmentedControlItems,
                    chartEmptyState
                }
            });
        }
    }
}
