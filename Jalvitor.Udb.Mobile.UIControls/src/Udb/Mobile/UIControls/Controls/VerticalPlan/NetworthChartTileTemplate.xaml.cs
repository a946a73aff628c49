/*
 * Chart tile from compiled XAML whose code-behind labels only every seventh axis position.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NetworthChartTileTemplate : Grid
    {
        public NetworthChartTileTemplate()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Multiples of 7 below 30 become weeks, and larger ones become whole months by integer
        /// division. For example, 0 and 7 give "1W", 14 gives "2W", 28 gives "4W", 35 gives "1M"
        /// and 63 gives "2M". Other int positions get an empty label, and non-int ones are left
        /// alone.
        /// </summary>
        private void DateTimeAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            if (e.Position is int position)
            {
                if (position % 7 == 0)
                    e.LabelContent = e.Position == 0 ? "1W" : (position < 30 ? $"{position / 7}W" : $"{position / 30}M");
                else e.LabelContent = "";
            }
        }

        #endregion
    }
}
