/*
 * Draws a projection chart: deposited totals on one spline series and upward and downward market
 * outcomes on two more. Each collection is handed straight to its series' ItemsSource. The
 * remaining write-only setters forward the y-axis minimum, the two indicator texts, the chart
 * height and the loading bar visibility. A label handler widens the x-axis label margins when the
 * deposit series has two points.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ProjectionChartTemplate : Grid
    {
        #region --- Constructor ---
        public ProjectionChartTemplate()
        {
            InitializeComponent();
        }
        #endregion

        #region --- Bindables ---

        /// <summary>
        /// No null check: a null collection goes straight to the series. This collection is also
        /// the one the label handler counts.
        /// </summary>
        public ObservableCollection<DataItem> TotalDepositItems { set => this.spliteSeriesDeposited.ItemsSource = value; }
        public ObservableCollection<GoalProjectionDataItem> MarketOutcomeUpItems { set => this.markerOutcomeUpSeries.ItemsSource = value; }
        public ObservableCollection<GoalProjectionDataItem> MarketOutcomeDownItems { set => this.markerOutcomeDownSeries.ItemsSource = value; }
        /// <summary>
        /// A decimal value is converted to a nullable double for the axis minimum.
        /// </summary>
        public decimal MinimumValue { set => this.GraphChartAxis.Minimum = (double?)value; }
        public string LeftIndicatorText { set => this.lblLeftIndicatorText.Text = value; }
        public string RightIndicatorText { set => this.lblRightIndicatorText.Text = value; }
        public double ChartHeight { set => this.grdChartControl.HeightRequest = value; }
        public bool IsLoading { set => this.projectionChartLoadingBar.IsVisible = value; }
        #endregion

        #region --- Methods ---
        private void DateTimeAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            // Wider label margins apply only when the deposit series has exactly two points, for
            // example a start and an end value.
            if ((this.spliteSeriesDeposited.ItemsSource as ObservableCollection<DataItem>)?.Count == 2)
            {
                if (e.Position == ChartAxisLabelPosition.Inside)
                {
                    // Inside labels get a margin of 24 on every side and outside labels get 26,
                    // for example 26 left, top, right and bottom.
                    e.LabelStyle.Margin = new Thickness(24);
                }
                else
                {
                    e.LabelStyle.Margin = new Thickness(26);
                }
            }
        }

        #endregion
    }

}
