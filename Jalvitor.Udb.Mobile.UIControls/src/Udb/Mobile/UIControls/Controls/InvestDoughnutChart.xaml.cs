/*
 * Shows a doughnut chart with a centre percentage label, an optional details list and a rotated
 * marker overlay. When items change, `OnChartItemsChanged` writes the sum of the Y values into the
 * centre label and attaches the accessibility handler. That handler raises static
 * `AccessibilityAction` flags chosen by the chart's `AutomationId`. On each render,
 * `SetHeightRequest` sizes the chart square from its region path. For the breakdown chart,
 * `AddDividedLine` then rotates a marker to the percentage parsed back from the centre label, so
 * the label text must already be set. `ShowListDetailsChanged` hooks the chart's items-source
 * changes to clear legend items.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Linq;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestDoughnutChart : Grid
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
                // A null value is ignored, leaving the current source in place.
                if(value==null)
                    return;

                this.sfDoughnutChart.ItemsSource = value;
            }
        }

        public string TitleListItems { set => this.lblListDetails.Text = value; }
        public bool ShowListDetails { set => this.listMarkets.IsVisible = value; }
        public double ChartHeight { set => this.ChartContainer.HeightRequest = value; }
        public double ChartWidth { set => this.ChartContainer.WidthRequest = value; }
        public bool ShowLabelChart { set => this.lblCenter.IsVisible = value; }
        public string LabelChartText { set => this.lblCenter.Text = value; }
        public double StrokeWidth { set => this.sfDoughnutChart.StrokeWidth = value; }
        #endregion

        #region --- Constructor ---

        public InvestDoughnutChart()
        {
            InitializeComponent();
            this.sfDoughnutChart.SeriesRendered += SfDoughnutChart_SeriesRendered;
        }

        #endregion

        #region --- Methods ---

        /// <summary>
        /// Each call adds another handler; the callback below calls it on every item change. The
        /// first two checks need an exact `AutomationId` match, while "investAllocationChart" only
        /// needs to appear inside it.
        /// </summary>
        private void DescribeChartAction()
        {
            this.sfDoughnutChart.AccessibilityAction += delegate
            {
                Device.InvokeOnMainThreadAsync(() =>
                {
                    if (this.sfDoughnutChart.AutomationId.Equals("doughnutChartManaged"))
                    {
                        AccessibilityAction.IsManageProjectionAccessibilityAction = true;
                    }
                    if (this.sfDoughnutChart.AutomationId.Equals("doughnutChartMarket"))
                    {
                        AccessibilityAction.IsMarketOutcomeAccessibilityAction = true;
                    }
                    if (this.sfDoughnutChart.AutomationId.Equals("doughnutChartBreakdown") || this.sfDoughnutChart.AutomationId.Contains("investAllocationChart"))
                    {
                        AccessibilityAction.IsAllocationBreakdownAccessibilityAction = true;
                        if(this.sfDoughnutChart.SelectedSegmentsIndexes != null)
                            this.sfDoughnutChart.SelectedSegmentsIndexes.Clear();
                    }

                });
            };
        }
        private void SfDoughnutChart_SeriesRendered(object sender, EventArgs e)
        {
            // Sizing runs before the marker step because `AddDividedLine` copies the chart's
            // `HeightRequest`.
            SetHeightRequest();
            if (this.sfDoughnutChart.AutomationId.Equals("doughnutChartBreakdown"))
            {
                AddDividedLine();
            }
        }

        /// <summary>
        /// Runs through every chart region that casts to `ChartRegion`, centring it, growing the
        /// chart to fit its path and then setting its inner radius.
        /// </summary>
        private void SetHeightRequest()
        {
            if (this.sfDoughnutChart.ChartRegions != null)
            {
                foreach (var x in this.sfDoughnutChart.ChartRegions)
                {
                    var region = x as ChartRegion;
                    if (region != null)
                    {
                        region.InnerCenter = new Point(.5f, 0.5f);
                        // Usable height is the path height minus the stroke, e.g. 220 − 20 = 200.
                        var pathHeight = region._path.Bounds.Height - this.sfDoughnutChart.StrokeWidth;
                        // Unset (−1) takes the path height; otherwise the larger value wins, so
                        // the chart only grows. For example, 150 becomes 200, while 250 stays 250.
                        this.sfDoughnutChart.HeightRequest =
                            this.sfDoughnutChart.HeightRequest == -1 ? pathHeight :
                          this.sfDoughnutChart.HeightRequest < pathHeight ? pathHeight :
                          this.sfDoughnutChart.HeightRequest;
                        // Width follows height so the chart stays square.
                        this.sfDoughnutChart.WidthRequest = this.sfDoughnutChart.HeightRequest;
                        // Ratio of path height to chart height, halved: 200/200/2 = 0.5, or
                        // 200/250/2 = 0.4 after the chart has grown.
                        region.InnerRadius = (pathHeight) / (this.sfDoughnutChart.HeightRequest) / 2;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a static local handler on each property change; because it captures nothing,
        /// it has to find its control from the sender.
        /// </summary>
        private static void ShowListDetailsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InvestDoughnutChart donut)
            {
                donut.sfDoughnutChart.ItemsSourceChanged += SfDoughnutChart_ItemsSourceChanged;

                static void SfDoughnutChart_ItemsSourceChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // The sender is the inner chart, so the handler walks up its parents to find
                    // this control type.
                    var element = sender as Element;
                    while (element != null && !(element is InvestDoughnutChart))
                        element = element.Parent;
                    var donut = element as InvestDoughnutChart;
                    if (donut == null)
                        return;
                    System.Collections.IEnumerable dataSource = donut.sfDoughnutChart.ItemsSource;
                    // A null source gives a null count, which is not greater than zero, so legend
                    // items are cleared only for a non-empty source.
                    if (dataSource?.Cast<object>().Count() > 0)
                        donut.sfDoughnutChart.LegendItems.Clear();
                }
            }
        }
        /// <summary>
        /// Static bindable-property callback that refreshes the accessibility hook and the centre
        /// label for a new item collection.
        /// </summary>
        private static void OnChartItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is InvestDoughnutChart donut && newValue is ObservableRangeCollection<DataItem> items)
            {
                if (items == null)
                    return;

                donut.DescribeChartAction();

                // The fade is posted to the main thread, so the label text below is normally set
                // before the fade runs.
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await donut.lblCenter.FadeTo(1);
                });
                // Sums every item's Y value, e.g. 40 and 35 give 75, before formatting it as a
                // percentage.
                donut.lblCenter.Text = items.Sum(item => item.YAxis).ToPercentString();

            }
        }

        /// <summary>
        /// Sizes the circular overlay to the chart and rotates its last child, a marker container,
        /// to the percentage shown in the centre label.
        /// </summary>
        private void AddDividedLine()
        {
            this.circularLine.HeightRequest = this.sfDoughnutChart.HeightRequest;
            this.circularLine.WidthRequest = this.sfDoughnutChart.HeightRequest;

            // If the overlay's last child is not a `StackLayout`, only the sizing above takes
            // effect.
            if (this.circularLine.Children.LastOrDefault() is not StackLayout pointContainer)
                return;
            pointContainer.ClassId = this.lblCenter.Text;
            this.circularLine.ItemsSource = new List<StackLayout>()
            {
                pointContainer
            };
            var angle = 360 * (Convert.ToDouble(this.lblCenter.Text.Replace("%", "")) / 100);
            pointContainer.RotateTo(angle - 90);
        }


        #endregion
    }
}
