using System.Collections;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The invest doughnut's view (its XAML, which the first commit leaves out): the doughnut with
    /// its centre label and the divider line over it, and the list's title and markets under it.
    /// </summary>
    public sealed partial class InvestDoughnutChart
    {
        private Grid ChartContainer;
        private SfDoughnutChart sfDoughnutChart;
        private Label lblCenter;
        private CircularLine circularLine;
        private Label lblListDetails;
        private StackLayout listMarkets;

        private void InitializeComponent()
        {
            sfDoughnutChart = new SfDoughnutChart { AutomationId = "doughnutChartBreakdown" };
            lblCenter = new Label { Opacity = 0, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            circularLine = new CircularLine { InputTransparent = true, Children = { new StackLayout { HorizontalOptions = LayoutOptions.Center, Children = { new BoxView { WidthRequest = 2, HeightRequest = 12, Color = Color.White } } } } };
            ChartContainer = new Grid { Children = { sfDoughnutChart, circularLine, lblCenter } };
            lblListDetails = new Label();
            listMarkets = new StackLayout { Children = { lblListDetails } };
            Children.Add(new StackLayout { Children = { ChartContainer, listMarkets } });
        }

        /// <summary>
        /// The divider's layer over the doughnut: its items are the views it holds.
        /// </summary>
        private sealed class CircularLine : Grid
        {
            public IEnumerable ItemsSource
            {
                set
                {
                    Children.Clear();
                    foreach (View view in value)
                        Children.Add(view);
                }
            }
        }
    }
}
