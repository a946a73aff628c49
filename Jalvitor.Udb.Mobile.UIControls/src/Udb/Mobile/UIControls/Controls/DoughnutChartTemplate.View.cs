using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The doughnut chart's view (its XAML, which the first commit leaves out): the doughnut, and
    /// in its centre the three labels that fade in as the total arrives.
    /// </summary>
    public sealed partial class DoughnutChartTemplate
    {
        private SfDoughnutChart sfDoughnutChart;
        private Label labelTop;
        private Label labelCenter;
        private Label labelBottom;

        private void InitializeComponent()
        {
            sfDoughnutChart = new SfDoughnutChart { AutomationId = nameof(DoughnutChartTemplate) };
            labelTop = new Label { Opacity = 0, HorizontalTextAlignment = TextAlignment.Center };
            labelCenter = new Label { Opacity = 0, HorizontalTextAlignment = TextAlignment.Center };
            labelBottom = new Label { Opacity = 0, HorizontalTextAlignment = TextAlignment.Center };
            Children.Add(sfDoughnutChart);
            Children.Add(new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { labelTop, labelCenter, labelBottom } });
        }
    }
}
