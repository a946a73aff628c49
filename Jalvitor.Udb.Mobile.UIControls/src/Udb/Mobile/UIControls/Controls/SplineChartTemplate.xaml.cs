/*
 * Chart tile whose series and axes are declared in XAML using Syncfusion SfChart. The code-behind
 * exposes eleven setter-only wrappers over bindable properties for the items, time range, filter
 * options, totals, change figures, text, movement indicator and minimum value. Its one active
 * piece is a label handler that replaces every date axis label's content with a single resource
 * string. The white-label change callback is empty, so none of the values set here causes work in
 * code.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SplineChartTemplate : Grid
    {
        #region Constructors

        /// <summary>
        /// Spline chart tile; the properties here only store values for the XAML bindings.
        /// </summary>
        public SplineChartTemplate()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public bool IsWhiteLabel
        {
            set => SetValue(IsWhiteLabelProperty, value);
        }

        /// <summary>
        /// No callback for the items runs in this class, so the axis range, label format and
        /// intervals are not recalculated here when the collection is replaced.
        /// </summary>
        public ObservableCollection<DataItem> ChartItems
        {
            set => SetValue(ChartItemsProperty, value);
        }

        public TimeRangeFilters GraphTimeInterval
        {
            set => SetValue(GraphTimeIntervalProperty, value);
        }

        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            set => SetValue(TimeFilterOptionsProperty, value);
        }

        /// <summary>
        /// TotalValue, JalvitorAccounts, DayChange and Percentage are doubles, while MinimumValue
        /// below is decimal, so sources bound to them must supply the matching type.
        /// </summary>
        public double TotalValue
        {
            set => SetValue(TotalValueProperty, value);
        }

        public double JalvitorAccounts
        {
            set => SetValue(JalvitorAccountsProperty, value);
        }

        public double DayChange
        {
            set => SetValue(DayChangeProperty, value);
        }

        public double Percentage
        {
            set => SetValue(PercentageProperty, value);
        }

        public string Text
        {
            set => SetValue(TextProperty, value);
        }

        public ValueMovementType ValueIndicator
        {
            set => SetValue(ValueIndicatorProperty, value);
        }

        public decimal MinimumValue
        {
            set => SetValue(MinimumValueProperty, value);
        }
        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Left empty, so changing IsWhiteLabel has no effect in code.
        /// </summary>
        private static void OnIsWhiteLabelChanged(BindableObject bindable, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Every axis label shows the same resource string, whatever its value.
        /// </summary>
        public void DateTimeCategoryAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            // The content is replaced for each label, so any LabelFormat set on the axis never
            // reaches the visible text.
            e.LabelContent = AppResources.UIControls_Chart_Label_Item;
        }

        #endregion
    }
}
