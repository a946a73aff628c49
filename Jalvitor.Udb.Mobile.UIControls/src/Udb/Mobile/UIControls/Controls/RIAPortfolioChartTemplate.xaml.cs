/*
 * A portfolio chart view on Grid that configures a chart with an area series and X and Y axes. Its
 * setter-only properties store values with SetValue, and property-changed callbacks do the work,
 * reading the other properties through GetValue. When ChartItems changes, the code sets the date
 * label format from the selected time filter, fits the Y axis to the data, applies the chart type,
 * and then either pads short series with zero points or sets the axis interval. When Organization
 * or Delta changes, the area series is recolored according to Delta. Because of this, the
 * TimeFilterSelected and ChartType values in place when ChartItems is assigned are the ones
 * applied to that data.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class RIAPortfolioChartTemplate : Grid
    {
        #region Constructors

        public RIAPortfolioChartTemplate()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// AddZeroValuesInChartItems inserts into the assigned collection itself, so the caller's
        /// collection gains the added zero points.
        /// </summary>
        public ObservableCollection<DataItem> ChartItems
        {
            set => SetValue(ChartItemsProperty, value);
        }

        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            set => SetValue(TimeFilterOptionsProperty, value);
        }

        public Color ChartStrokeColor
        {
            set => SetValue(ChartStrokeColorProperty, value);
        }

        public Delta Delta
        {
            set => SetValue(DeltaProperty, value);
        }

        public RIAChartTypeEnum ChartType
        {
            set => SetValue(ChartTypeProperty, value);
        }

        public TimeRangeFilters TimeFilterSelected
        {
            set => SetValue(TimeFilterSelectedProperty, value);
        }

        public string LabelFormat
        {
            set => SetValue(LabelFormatProperty, value);
        }

        public decimal FirstDeposit
        {
            set => SetValue(FirstDepositProperty, value);
        }

        public string TrackBallLabel
        {
            set => SetValue(TrackBallLabelProperty, value);
        }
        /// <summary>
        /// The value is stored in OrganizationResponseProperty, whose callback re-applies the
        /// Delta-based colors.
        /// </summary>
        public Organization Organization
        {
            set => SetValue(OrganizationResponseProperty, value);
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// The default gradient set here is always replaced at once, because OnDeltaChanged sets a
        /// gradient on every switch path. Its guard sees the Organization values passed in, so the
        /// Delta colors are re-evaluated on each Organization change.
        /// </summary>
        private static void OnOrganizationResponseChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is RIAPortfolioChartTemplate view && newValue != oldValue)
            {
                view.SetGradient(ChartConstants.GradientColor);
                OnDeltaChanged(bindable, oldValue, newValue);
            }
        }

        private static void OnDeltaChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is RIAPortfolioChartTemplate view && newValue != oldValue)
            {

                // The switch reads the stored Delta rather than newValue, which keeps it correct
                // when it is called from the Organization callback with Organization values. Zero
                // and unlisted values both get the default gradient.
                switch ((Delta)view.GetValue(DeltaProperty))
                {
                    case Delta.Positive:
                        view.SetGradient(ChartConstants.GreenGradientColor);
                        break;
                    case Delta.Negative:
                        view.SetGradient(ChartConstants.RedGradientColor);
                        break;
                    case Delta.Zero:
                        view.SetGradient(ChartConstants.GradientColor);
                        break;
                    default:
                        view.SetGradient(ChartConstants.GradientColor);
                        break;
                }
            }
        }

        /// <summary>
        /// The series fill and background come from the same color, passed through Alpha with 0.4
        /// and 0.7. The X-axis line is reset each time to width 1 in black at 0.08 alpha.
        /// </summary>
        private void SetGradient(Color color)
        {
            AccountPortfolioAreaSeries.Color = color.Alpha(0.4);
            AccountPortfolioAreaSeries.BackgroundColor = color.Alpha(0.7);
            XAxis.StrokeWidth = 1;
            XAxis.Stroke = new Color(0, 0, 0, 0.08);
        }

        /// <summary>
        /// The Y range is computed before zero points are inserted, so those points do not count
        /// toward the minimum and maximum. Inserting into the collection does not re-run this
        /// callback, because the property still holds the same collection.
        /// </summary>
        private static void OnChartItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is RIAPortfolioChartTemplate view && newValue != oldValue)
            {
                view.SetLabelFormat((TimeRangeFilters)view.GetValue(TimeFilterSelectedProperty));
                view.SetupYAxis();
                view.SetupCharType();
                view.AddZeroValuesInChartItems();
            }
        }

        /// <summary>
        /// OneMonth shows month and day, All shows month and year, and the other named ranges show
        /// only the month. Any unlisted value gets an empty format.
        /// </summary>
        private void SetLabelFormat(TimeRangeFilters timeRange)
        {
            switch (timeRange)
            {
                case TimeRangeFilters.OneMonth:
                    DateTimeCategoryAxis.LabelFormat = "MMMdd";
                    break;
                case TimeRangeFilters.ThreeMonth:
                    DateTimeCategoryAxis.LabelFormat = "MMM";
                    break;
                case TimeRangeFilters.SixMonths:
                    DateTimeCategoryAxis.LabelFormat = "MMM";
                    break;
                case TimeRangeFilters.YearToDate:
                    DateTimeCategoryAxis.LabelFormat = "MMM";
                    break;
                case TimeRangeFilters.OneYear:
                    DateTimeCategoryAxis.LabelFormat = "MMM";
                    break;
                case TimeRangeFilters.All:
                    DateTimeCategoryAxis.LabelFormat = "MMMyyyy";
                    break;
                default:
                    DateTimeCategoryAxis.LabelFormat = "";
                    break;
            }
        }

        private void SetupYAxis()
        {
            var chartItems = (ObservableCollection<DataItem>)GetValue(ChartItemsProperty);
            // The axis is left untouched when it is not a NumericalAxis or when the items are null
            // or empty.
            if (YAxis is NumericalAxis yAxis && chartItems != null && chartItems.Count > 0)
            {
                // Max and min start as clones of the first item and are then reassigned to the
                // items themselves. For values 5, 9 and 3 this gives max 9 and min 3.
                DataItem max = (DataItem)chartItems[0].Clone();
                DataItem min = (DataItem)chartItems[0].Clone();
                foreach (DataItem dataItem in chartItems)
                {
                    if (dataItem.Value > max.Value)
                    {
                        max = dataItem;
                    }
                    else if (dataItem.Value < min.Value)
                    {
                        min = dataItem;
                    }
                }

                yAxis.ShowMinorGridLines = false;
                yAxis.ShowMajorGridLines = false;
                // CrossesAt equals the minimum, so the X axis sits at the bottom of the data
                // range.
                yAxis.CrossesAt = min.Value;
                yAxis.Minimum = min.Value;
                yAxis.Maximum = max.Value;
                // When all values are equal, the range collapses and the labels are hidden instead
                // of being wrapped into rows.
                if (min.Value != max.Value)
                {
                    yAxis.LabelsIntersectAction = AxisLabelsIntersectAction.MultipleRows;
                }
                else
                {
                    yAxis.LabelsIntersectAction = AxisLabelsIntersectAction.Hide;
                }
            }
        }

        private void SetupCharType()
        {
            // Only DataPoint changes the series, by making it a spline and hiding it. Any other
            // chart type leaves the series settings as they were.
            switch ((RIAChartTypeEnum)GetValue(ChartTypeProperty))
            {
                case RIAChartTypeEnum.DataPoint:
                    AccountPortfolioAreaSeries.AreaType = AreaType.Spline;
                    AccountPortfolioAreaSeries.IsVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Here is how each count is handled. With [A, B] the result is [A, 0 at B's time, B]. With
        /// [A, B, C] it is [A, 0 at B, B, C]. With [A, B, C, D] it is [A, B, 0 at C, C, D]. Zero or
        /// one item is left as is, and more than four items get an axis interval instead.
        /// </summary>
        private void AddZeroValuesInChartItems()
        {
            var chartItems = (ObservableCollection<DataItem>)GetValue(ChartItemsProperty);
            if (chartItems == null)
            {
                return;
            }

            if (chartItems.Count == 2)
            {
                DataItem newDataItem = new DataItem()
                {
                    Time = chartItems[1].Time,
                    Value = 0
                };
                chartItems.Insert(1, newDataItem);
            }
            else if (chartItems.Count == 3)
            {
                DataItem newDataItem = new DataItem()
                {
                    Time = chartItems[1].Time,
                    Value = 0
                };
                chartItems.Insert(1, newDataItem);
            }
            else if (chartItems.Count == 4)
            {
                DataItem newDataItem = new DataItem()
                {
                    Time = chartItems[2].Time,
                    Value = 0
                };
                chartItems.Insert(2, newDataItem);
            }
            else if (chartItems.Count > 4)
            {
                SetIntervalForTimeRange();
            }
        }

        private void SetIntervalForTimeRange()
        {
            // ThreeMonth, SixMonths and OneYear step by 20, 30 and 60 days. OneMonth, YearToDate,
            // All and any other value keep whatever interval the axis already has.
            switch ((TimeRangeFilters)GetValue(TimeFilterSelectedProperty))
            {
                case TimeRangeFilters.OneMonth:
                    break;
                case TimeRangeFilters.ThreeMonth:
                    DateTimeCategoryAxis.IntervalType = DateTimeIntervalType.Days;
                    DateTimeCategoryAxis.Interval = 20;
                    break;
                case TimeRangeFilters.SixMonths:
                    DateTimeCategoryAxis.IntervalType = DateTimeIntervalType.Days;
                    DateTimeCategoryAxis.Interval = 30;
                    break;
                case TimeRangeFilters.YearToDate:

                    break;
                case TimeRangeFilters.OneYear:
                    DateTimeCategoryAxis.IntervalType = DateTimeIntervalType.Days;
                    DateTimeCategoryAxis.Interval = 60;
                    break;
            }
        }

        private void DateTimeCategoryAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            // Every axis label is replaced with the same resource string, whatever date it stood
            // for.
            e.LabelContent = AppResources.UIControls_Chart_Label_Item;
        }

        private void SfChart_TrackballCreated(object sender, ChartTrackballCreatedEventArgs e)
        {

            // This runs only when there are at least two labels. The first label is treated as
            // positive and the second as negative.
            if (e?.ChartTrackballLabel?.Labels?.Count > 1)
            {
                var positive = e.ChartTrackballLabel.Labels[0];
                var negative = e.ChartTrackballLabel.Labels[1];

                // The label lower on screen, with the larger Y, moves 40 down and the other moves
                // 10 up. For example, positive at 100 and negative at 80 become 140 and 70.
                if (positive.Position.Y > negative.Position.Y)
                {
                    positive.Position.Y = e.ChartTrackballLabel.Labels[0].Position.Y + 40;
                    negative.Position.Y = e.ChartTrackballLabel.Labels[1].Position.Y - 10;
                }
                else
                {
                    positive.Position.Y = e.ChartTrackballLabel.Labels[0].Position.Y - 10;
                    negative.Position.Y = e.ChartTrackballLabel.Labels[1].Position.Y + 40;
                }
            }
        }

        #endregion
    }
}
