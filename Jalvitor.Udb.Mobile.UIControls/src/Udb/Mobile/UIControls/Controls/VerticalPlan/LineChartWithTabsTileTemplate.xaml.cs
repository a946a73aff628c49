/*
 * Chart tile whose code-behind only relabels its date-time axis.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    public partial class LineChartWithTabsTileTemplate : Grid
    {
        public LineChartWithTabsTileTemplate()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Runs for each axis label. When Position is an int, 1 becomes "1M", 4 becomes "1Y" and
        /// every other int gets an empty label; a non-int Position keeps the chart's own text.
        /// </summary>
        private void DateTimeAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            if (e.Position is int position)
            {
                if (position == 1 || position == 4)
                    e.LabelContent = e.Position == 1 ? "1M" : "1Y";
                else e.LabelContent = "";
            }
        }

        #endregion
    }
}
