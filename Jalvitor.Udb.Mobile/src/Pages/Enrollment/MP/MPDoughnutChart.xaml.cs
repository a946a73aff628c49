using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Models;
using Syncfusion.SfChart.XForms;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// The Doughnut Chart view
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MPDoughnutChart : Grid
    {
        /// <summary>
        /// Gets or sets the chart color items.
        /// </summary>
        /// <value>The chart color items.</value>
        public Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<Color> ChartColorItems
        {
            set
            {
                // The colors go straight to the chart's palette, so slices take these colors in
                // the order the palette lists them.
                SfDoughnutChart.PaletteBrushes = value;
            }
        }

        /// <summary>
        /// Gets or sets the chart items.
        /// </summary>
        /// <value>The chart items.</value>
        public Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<DataItem> ChartItems
        {
            set
            {
                // The new items replace the chart's source. A null value clears the chart.
                SfDoughnutChart.ItemsSource = value;
                // This asks the chart to redraw the series against the source that was just
                // assigned.
                SfDoughnutChart.InvalidateSeries();

                // The list under the chart shows only items whose Percentage is above zero, so
                // zero slices never get a row. For a null value, the null-conditional leaves the
                // list with no source.
                ListCardCollection.ItemsSource = value?.Where(x => x.Percentage > 0).ToList();
            }
        }
        /// <summary>
        /// Gets or sets the title text.
        /// </summary>
        /// <value>The title list items.</value>
        public string TitleListItems
        {
            set
            {
                listCardTitleTextTitle.Text = value;
            }
        }

        #region ShowListDetails
        public bool ShowListDetails
        {
            set
            {
                ListCardCollection.IsVisible = value;
            }
        }
        #endregion
        /// <summary>
        /// Gets or sets the chart height.
        /// </summary>
        /// <value>The Chart height.</value>
        public double ChartHeight
        {
            set
            {
                SfDoughnutChart.HeightRequest = value;
            }
        }
        /// <summary>
        /// Gets or sets the chart width.
        /// </summary>
        /// <value>The Chart width.</value>
        public double ChartWidth
        {
            set
            {
                SfDoughnutChart.WidthRequest = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show label chart].
        /// </summary>
        /// <value><c>true</c> if [show label chart]; otherwise, <c>false</c>.</value>
        public bool ShowLabelChart
        {
            set
            {
                // The slice labels and the primary element are switched on or off together, from
                // the same value.
                SfDoughnutChart.Label.IsVisible = value;
                SfDoughnutChart.Primary.IsVisible = value;
                // Every set replaces the whole hole collection with a new one, so any holes set
                // earlier are dropped.
                SfDoughnutChart.Holes = new ChartHoleCollection()
                {
                    new ChartHole()
                    {
                        // The hole radius is a fraction of the doughnut's radius, so at .65 the
                        // ring is the outer 35 percent.
                        HoleRadius = .65,
                        S = .6,
                       ContentTemplate = new DataTemplate(()=>{
                        // A new centre label is built each time the template is used. Font size,
                        // theme colors and alignment are set here rather than in XAML.
                        var chartCenterLabel = new Label();
                        chartCenterLabel.FontSize = 20;
                        // The text color follows the app's light or dark theme and switches when
                        // the theme changes.
                        chartCenterLabel.SetAppThemeColor(Label.TextColorProperty, ColorConstants.LightModeTextColor, ColorConstants.DarkModeTextColor);
                        // The centre text comes from a binding to the inherited binding context
                        // itself, which holds the LabelChartText string.
                        chartCenterLabel.SetBinding(Label.TextProperty, ".");
                        chartCenterLabel.VerticalOptions = LayoutOptions.Center;
                        chartCenterLabel.HorizontalOptions = LayoutOptions.Center;

                        return chartCenterLabel;
                       })
                    }
                };
            }
        }

        /// <summary>
        /// Gets or sets the label text for chart.
        /// </summary>
        /// <value>The label text for chart.</value>
        public string LabelChartText
        {
            set
            {
                // The string becomes the chart's binding context. The centre label in the hole
                // template inherits this context.
                SfDoughnutChart.BindingContext = value;
            }
        }

        #region Constructor
        /// <summary>
        /// Constructor that will intialized components
        /// </summary>
        public MPDoughnutChart()
        {
            InitializeComponent();
            // This starts with no items, which clears both the chart source and the list source.
            this.ChartItems = null;
            // The chart is made visible here. Its opacity is set to 1 separately once a series has
            // rendered.
            SfDoughnutChart.IsVisible = true;

            // This subscription is how the chart's opacity gets restored after each series render.
            SfDoughnutChart.SeriesRendered += SfDoughnutChart_SeriesRendered;
        }
        #endregion

        /// <summary>
        /// Announces the list title through the platform screen reader.
        /// </summary>
        void DescribeChartAction() => SemanticScreenReader.Announce(listCardTitleTextTitle.Text);

        #region Chart Actions
        /// <summary>
        /// Event for getting old values and set the new value
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments</param>
        void SfDoughnutChart_SeriesRendered(object sender, EventArgs e) => Device.BeginInvokeOnMainThread(() =>
        {
            // The render event may be raised off the UI thread, so the opacity change is posted to
            // the main thread.
            this.SfDoughnutChart.Opacity = 1;
        });
        #endregion

        #region  ShowListDetails Changed
        private void SetHeightRequest()
        {
            // Each list row is given a fixed 75 units of height. For example, 4 rows give a height
            // request of 300.
            const double listItemHeight = 75;

            // The list only gets height when this view and the list are both visible and the
            // source is an IList. In every other case its height request becomes 0.
            if (IsVisible && ListCardCollection.IsVisible && ListCardCollection.ItemsSource is System.Collections.IList itemSource)
            {
                ListCardCollection.HeightRequest = listItemHeight * itemSource.Count;
            }
            else
            {
                ListCardCollection.HeightRequest = 0;
            }
        }

        static void ShowListDetailsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The height is recalculated only when both the old and new values are bools.
            if (bindable is MPDoughnutChart dChart && oldValue is bool && newValue is bool)
            {
                dChart.SetHeightRequest();       
            }
        }
        #endregion
    }
}
