/*
 * A chart cell that wires a command and its parameter to the chart's action element. It also
 * rewrites the date-time axis labels as the chart creates them: each label is looked up among the
 * line series' data points by its Label, and that point's Month text is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class LineChartViewCell : Grid
    {
        public ICommand ChartCommand
        {
            set => ChartAction.Command = value;
        }

        public object ChartCommandParameter
        {
            set => ChartAction.CommandParameter = value;
        }

        public LineChartViewCell()
        {
            InitializeComponent();
        }

        private void DateTimeAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            // The exact runtime type must be List of DataPoint; a subclass or any other collection
            // leaves the chart's own labels untouched.
            if (LineSeries.ItemsSource == null || LineSeries.ItemsSource.GetType() != typeof(List<Jalvitor.Udb.Mobile.Core.ViewModels.Charts.DataPoint>))
                return;
            List<Jalvitor.Udb.Mobile.Core.ViewModels.Charts.DataPoint> data = LineSeries.ItemsSource as List<Jalvitor.Udb.Mobile.Core.ViewModels.Charts.DataPoint>;
            // The first point whose Label equals the generated label text wins. For example, a
            // point with Label "5" and Month "May" turns the axis label "5" into "May".
            var realValue = data.Where(element => element.Label == e.LabelContent).FirstOrDefault();
            if (!(realValue is null))
            {
                e.LabelContent = realValue.Month;
            }
            else
            {
                // Axis positions with no matching data point are shown blank rather than with the
                // raw axis text.
                e.LabelContent = String.Empty;
            }
        }
    }
}
