/*
 * Declares the bindable properties of the RIA portfolio chart and builds its controls. The chart
 * is an area series plotted by each DataItem's Time and Value, on a date category axis against a
 * numerical axis, with a segmented control for the time filter below it. Three properties push
 * their new value straight onto a control: chart items go to the series, filter options to the
 * segmented control, and the label format to the value axis. Delta and the organization pass their
 * changes to OnDeltaChanged and OnOrganizationResponseChanged. The remaining properties only hold
 * a value.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The RIA portfolio chart's view and bindables (its XAML, which the first commit leaves out):
    /// the area chart on a date category axis and a value axis, with the time filter under it.
    /// </summary>
    public sealed partial class RIAPortfolioChartTemplate
    {
        /// <summary>
        /// Sets the series' items before calling OnChartItemsChanged, so that handler runs with the
        /// series already showing the new collection.
        /// </summary>
        public static readonly BindableProperty ChartItemsProperty = BindableProperty.Create(nameof(ChartItems), typeof(ObservableCollection<DataItem>), typeof(RIAPortfolioChartTemplate), null,
            propertyChanged: (b, o, n) => { ((RIAPortfolioChartTemplate)b).AccountPortfolioAreaSeries.ItemsSource = (ObservableCollection<DataItem>)n; OnChartItemsChanged(b, o, n); });
        public static readonly BindableProperty TimeFilterOptionsProperty = BindableProperty.Create(nameof(TimeFilterOptions), typeof(ObservableCollection<SegmentedControlItem>), typeof(RIAPortfolioChartTemplate), null,
            propertyChanged: (b, o, n) => ((RIAPortfolioChartTemplate)b).TimeFilter.UpButtonItems = (ObservableCollection<SegmentedControlItem>)n);
        /// <summary>
        /// ChartStrokeColor, ChartType, TimeFilterSelected, FirstDeposit and TrackBallLabel have no
        /// change callback. They only store a value for other code to read. TimeFilterSelected
        /// starts at OneMonth, and FirstDeposit starts at zero.
        /// </summary>
        public static readonly BindableProperty ChartStrokeColorProperty = BindableProperty.Create(nameof(ChartStrokeColor), typeof(Color), typeof(RIAPortfolioChartTemplate), Color.Default);
        public static readonly BindableProperty DeltaProperty = BindableProperty.Create(nameof(Delta), typeof(Delta), typeof(RIAPortfolioChartTemplate), default(Delta), propertyChanged: OnDeltaChanged);
        public static readonly BindableProperty ChartTypeProperty = BindableProperty.Create(nameof(ChartType), typeof(RIAChartTypeEnum), typeof(RIAPortfolioChartTemplate), RIAChartTypeEnum.Default);
        public static readonly BindableProperty TimeFilterSelectedProperty = BindableProperty.Create(nameof(TimeFilterSelected), typeof(TimeRangeFilters), typeof(RIAPortfolioChartTemplate), TimeRangeFilters.OneMonth);
        public static readonly BindableProperty LabelFormatProperty = BindableProperty.Create(nameof(LabelFormat), typeof(string), typeof(RIAPortfolioChartTemplate), null,
            propertyChanged: (b, o, n) => ((RIAPortfolioChartTemplate)b).YAxis.LabelFormat = (string)n);
        public static readonly BindableProperty FirstDepositProperty = BindableProperty.Create(nameof(FirstDeposit), typeof(decimal), typeof(RIAPortfolioChartTemplate), 0m);
        public static readonly BindableProperty TrackBallLabelProperty = BindableProperty.Create(nameof(TrackBallLabel), typeof(string), typeof(RIAPortfolioChartTemplate), null);
        /// <summary>
        /// The property is registered under the name Organization, not OrganizationResponse, so
        /// bindings and styles must target it by that name.
        /// </summary>
        public static readonly BindableProperty OrganizationResponseProperty = BindableProperty.Create(nameof(Organization), typeof(Organization), typeof(RIAPortfolioChartTemplate), null, propertyChanged: OnOrganizationResponseChanged);

        private SfChart Chart;
        private DateTimeCategoryAxis DateTimeCategoryAxis;
        /// <summary>
        /// The same object as DateTimeCategoryAxis, held through its base type.
        /// </summary>
        private ChartAxis XAxis;
        /// <summary>
        /// Always a NumericalAxis; LabelFormatProperty writes its LabelFormat.
        /// </summary>
        private ChartAxis YAxis;
        private AreaSeries AccountPortfolioAreaSeries;
        private SegmentedControl TimeFilter;

        /// <summary>
        /// The property callbacks above write to AccountPortfolioAreaSeries, TimeFilter and YAxis,
        /// so they depend on this having run before any of those values change.
        /// </summary>
        private void InitializeComponent()
        {
            DateTimeCategoryAxis = new DateTimeCategoryAxis();
            DateTimeCategoryAxis.LabelCreated += DateTimeCategoryAxis_LabelCreated;
            XAxis = DateTimeCategoryAxis;
            YAxis = new NumericalAxis();
            AccountPortfolioAreaSeries = new AreaSeries { XBindingPath = nameof(DataItem.Time), YBindingPath = nameof(DataItem.Value) };
            Chart = new SfChart { PrimaryAxis = DateTimeCategoryAxis, SecondaryAxis = YAxis, Series = { AccountPortfolioAreaSeries } };
            Chart.TrackballCreated += SfChart_TrackballCreated;
            TimeFilter = new SegmentedControl();
            Children.Add(new StackLayout { Children = { Chart, TimeFilter } });
        }
    }
}
