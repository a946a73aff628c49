using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The allocation graph's view (its XAML, which the first commit leaves out): the doughnut and
    /// its chart view, which fills it, lists the assets in their order under it, and shows the
    /// default state while there is nothing to show.
    /// </summary>
    public sealed partial class PortfolioAllocationGraph
    {
        private SfDoughnutChart SfDoughnutChart;
        private AllocationChartView PortfolioChartView;

        private void InitializeComponent()
        {
            SfDoughnutChart = new SfDoughnutChart();
            PortfolioChartView = new AllocationChartView(SfDoughnutChart);
            Children.Add(PortfolioChartView);
        }

        private sealed class AllocationChartView : StackLayout
        {
            private readonly SfDoughnutChart _chart;
            private readonly Grid _chartLayer;
            private readonly StackLayout _divider = new StackLayout { HorizontalOptions = LayoutOptions.Center, InputTransparent = true, Children = { new BoxView { WidthRequest = 2, HeightRequest = 12, Color = Color.White } } };
            private readonly StackLayout _assets = new StackLayout { IsVisible = false };
            private readonly Label _defaultState = new Label { IsVisible = false };

            public AllocationChartView(SfDoughnutChart chart)
            {
                _chart = chart;
                _chartLayer = new Grid { IsVisible = false, Children = { _chart } };
                Children.Add(_chartLayer);
                Children.Add(_defaultState);
                Children.Add(_assets);
            }

            public ObservableRangeCollection<Color> ChartColorItems { set => _chart.PaletteBrushes = value?.ToList(); }

            public ObservableRangeCollection<DataItem> ChartItems { set => _chart.ItemsSource = value; }

            /// <summary>The assets listed under the doughnut, in the order given: each by its name and share.</summary>
            public ObservableRangeCollection<DataItem> OrderChartItems
            {
                set
                {
                    _assets.Children.Clear();
                    foreach (var item in value ?? new ObservableRangeCollection<DataItem>())
                        _assets.Children.Add(new Label { Text = $"{item.Name} {item.Percentage:0.##}%" });
                }
            }

            public bool IsVisibleDefaultState { set => _defaultState.IsVisible = value; }

            public bool IsLoaded { set => _chartLayer.IsVisible = value; }

            public bool IsVisibleAssets { set => _assets.IsVisible = value; }

            /// <summary>Puts the divider line over the doughnut (once).</summary>
            public void AddDividedLine()
            {
                if (!_chartLayer.Children.Contains(_divider))
                    _chartLayer.Children.Add(_divider);
            }
        }
    }
}
