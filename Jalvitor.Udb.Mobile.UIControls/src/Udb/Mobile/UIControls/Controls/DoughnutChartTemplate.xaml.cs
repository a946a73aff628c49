/*
 * Hosts a doughnut chart with three stacked labels that show either a total market value or an
 * activity summary. The write-only properties pass palette colours and items straight to the
 * chart. Setting `ChartTotal` runs `ChartTotalPropertyChanged`, which attaches the accessibility
 * handler, fills the top label and fades the labels in. Each later `SeriesRendered` event rewrites
 * the labels. Both the render handler and the accessibility handler branch on whether the chart's
 * `AutomationId` contains "ActivityChart". In that case they read or set static state on
 * `DoubleChatActivityAction`.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Linq;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DoughnutChartTemplate : Grid
    {

        #region --- Bindables ---

        public ObservableRangeCollection<Color> ChartColorItems
        {
            set
            {
                this.sfDoughnutChart.PaletteBrushes = value.ToNestedBrushCollection();
            }
        }

        public ObservableRangeCollection<DataItem> ChartItems
        {

            set
            {
                // Clears `Color` on every item of the caller's own collection before the chart
                // gets it, so the caller's objects are changed.
                value.ForEach(v =>
                {
                    v.Color = null;
                });
                this.sfDoughnutChart.ItemsSource = value;
            }
        }


        /// <summary>
        /// Public setter with a private getter; both the render handler and the property-changed
        /// callback read it to build the currency text.
        /// </summary>
        public string ChartTotal { set; private get; }

        #endregion

        #region --- Constructor ---

        public DoughnutChartTemplate()
        {
            InitializeComponent();

            this.sfDoughnutChart.SeriesRendered += SfDoughnutChart_SeriesRendered;


        }
        #endregion

        #region --- Methods ---

        /// <summary>
        /// Adds one more anonymous `AccessibilityAction` handler on each call and removes none. The
        /// handler's work is posted to the main thread.
        /// </summary>
        private void DescribeChartAction()
        {
            this.sfDoughnutChart.AccessibilityAction += delegate
            {
                Device.InvokeOnMainThreadAsync(() =>
                {
                    // For activity charts, tap and double-tap selection are turned off and only
                    // the balance flag is raised.
                    if (this.sfDoughnutChart.AutomationId.Contains("ActivityChart"))
                    {
                        DoubleChatActivityAction.IsBalanceDonutAccessiblityCall = true;
                        DoubleChatActivityAction.IsProjectionAccessiblityCall = false;

                        this.sfDoughnutChart.EnableDoubleTapSelection = false;
                        this.sfDoughnutChart.EnableTapSelection = false;
                    }
                    else
                    {
                        // For other charts, any selected segments are cleared and tap selection is
                        // enabled again.
                        DoubleChatActivityAction.IsBalanceDonutAccessiblityCall = true;

                        this.sfDoughnutChart.SelectedSegmentsIndexes.Clear();
                        this.sfDoughnutChart.EnableDoubleTapSelection = true;
                        this.sfDoughnutChart.EnableTapSelection = true;
                    }
                });
            };
        }
        private void SfDoughnutChart_SeriesRendered(object sender, EventArgs e)
        {
            // The `Count > 0` check ensures `FirstOrDefault` returns a real entry rather than a
            // default pair.
            if (this.sfDoughnutChart.AutomationId.Contains("ActivityChart") && DoubleChatActivityAction.keyValues.Count > 0)
            {
                this.labelTop.Text = DoubleChatActivityAction.keyValues.FirstOrDefault().Key;

                this.labelCenter.Text = DoubleChatActivityAction.keyValues.FirstOrDefault().Value;

                this.labelBottom.Text = "data, Double tap to select";
            }
            else
            {
                // Fallback for non-activity charts, or activity charts with no shared entries yet.
                this.labelTop.Text = ChartTotal.ToCurrencyString();

                this.labelCenter.Text = "Total market value";

                this.labelBottom.Text = "data, Double tap to select";
            }
        }

        private static void ChartTotalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not DoughnutChartTemplate donut)
                return;

            // Registers the accessibility handler before the labels change. The fades below run
            // after this callback returns, because they are posted to the main thread.
            donut.DescribeChartAction();

            donut.labelTop.Text = donut.ChartTotal.ToCurrencyString();

            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
            {
                // Each fade is awaited, so the three labels appear one after another, top to
                // bottom.
                await donut.labelTop.FadeTo(1);
                await donut.labelCenter.FadeTo(1);
                await donut.labelBottom.FadeTo(1);
            });

        }

        #endregion


    }
}
