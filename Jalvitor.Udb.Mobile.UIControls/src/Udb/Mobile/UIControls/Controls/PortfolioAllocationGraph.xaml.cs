using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="PortfolioAllocationGraph" />
    /// </summary>
    [XamlFilePath("Controls/Tiles/PortfolioAllocation/PortfolioAllocationGraph.xaml")]

    public sealed partial class PortfolioAllocationGraph : Grid
    {
        /// <summary>
        /// The ChartColorItems Setter
        /// </summary>
        /// <param name="value">.</param>
        public ObservableRangeCollection<Color> ChartColorItems { set => PortfolioChartView.ChartColorItems = value; }

        /// <summary>
        /// The ChartItems Setter
        /// </summary>
        /// <param name="value">.</param>
        public ObservableRangeCollection<DataItem> ChartItems { set => PortfolioChartView.ChartItems = value; }

        /// <summary>
        /// The ChartItemsOrder Setter
        /// </summary>
        /// <param name="value">.</param>
        public ObservableRangeCollection<DataItem> ChartItemsOrder { set => PortfolioChartView.OrderChartItems = value; }

        /// <summary>
        /// The IsVisibleDefaultState Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsVisibleDefaultState
        {
            set
            {
                if (value)
                {
                    // Only true is passed on, so setting false never hides the default state
                    // again.
                    PortfolioChartView.IsVisibleDefaultState = value;
                }

            }
        }

        /// <summary>
        /// The IsLoaded Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsLoaded { set => PortfolioChartView.IsLoaded = value; }

        /// <summary>
        /// The IsVisibleAssets Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsVisibleAssets { set => PortfolioChartView.IsVisibleAssets = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortfolioAllocationGraph"/> class.
        /// </summary>
        public PortfolioAllocationGraph()
        {
            InitializeComponent();
            // The handler is subscribed once in the constructor and never removed, so it fires on
            // every render for the whole life of the control.
            SfDoughnutChart.SeriesRendered += SfDoughnutChart_SeriesRendered;
        }

        /// <summary>
        /// Triger when rendering the Doughnut
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        private void SfDoughnutChart_SeriesRendered(object sender, EventArgs e)
        {
            // The divider lines are drawn one second after rendering, on the assumption that the
            // doughnut segments have been laid out by then. StartTimer also runs from the
            // constructor context, so it needs no main-thread call to start.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                // AddDividedLine changes the view, so it is posted to the main thread.
                Device.BeginInvokeOnMainThread(AddDividedLine);
                // Returning false makes the timer fire only once per render.
                return false;
            });
        }

        /// <summary>
        /// Change on Chart Items Order
        /// </summary>
        /// <param name="bindable">.</param>
        /// <param name="oldValue">.</param>
        /// <param name="newValue">.</param>
        private static void ChartItemsOrderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern check keeps the cast safe; newValue is cast directly, so a value of any
            // other type throws InvalidCastException.
            if (bindable is PortfolioAllocationGraph)
            {
                var graph = (PortfolioAllocationGraph)bindable;
                graph.ChartItemsOrder = (ObservableRangeCollection<DataItem>)newValue;
            }
        }

        /// <summary>
        /// Change on Chart Items
        /// </summary>
        /// <param name="bindable">.</param>
        /// <param name="oldValue">.</param>
        /// <param name="newValue">.</param>
        private static void ChartItemsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The same guard is used for ChartItems; a null newValue passes the cast and reaches
            // the chart view as null.
            if (bindable is PortfolioAllocationGraph)
            {
                var graph = (PortfolioAllocationGraph)bindable;
                graph.ChartItems = (ObservableRangeCollection<DataItem>)newValue;
            }
        }

        /// <summary>
        /// Add line between each section
        /// </summary>
        private void AddDividedLine() => PortfolioChartView.AddDividedLine();
    }
}
