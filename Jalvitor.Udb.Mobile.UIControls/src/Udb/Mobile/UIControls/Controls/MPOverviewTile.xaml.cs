/*
 * A managed-portfolio overview tile that arranges a chart, a total value, deposit, withdrawal and
 * dividend figures, an empty-state view and a value-movement control. Every property is set-only
 * and hands its value to one named XAML child, so the tile keeps no state of its own and cannot
 * report back what was set. Chart data, the overview model, the selected time filter and the
 * empty-state flag all go to Chart, while loading drives the shimmer-style ChartBackground.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlFilePath("Controls/VerticalManagedPortfolios/MPOverviewTile.xaml")]
    public sealed partial class MPOverviewTile : Grid
    {
        #region - Bindable Properties -
        public ObservableCollection<DataItem> ChartItems { set => Chart.ChartItems = value; }

        /// <summary>
        /// Every assignment, true or false, also resets the chart's selected index to -1, so both
        /// starting and ending a load drop whatever index was selected.
        /// </summary>
        public bool IsLoading
        {
            set
            {
                ChartBackground.IsActive = value;
                Chart.SelectionBehavior.SelectedIndex = -1;
            }
        }

        public bool IsChartEmtpyStateActive { set => Chart.IsEmptyStateActive = value; }

        public MPChartOverviewModel ChartOverviewModel { set => Chart.ChartOverviewModel = value; }

        public string TotalValueText { set => LblTotalValue.Text = value; }

        public string EmptyStateText { set => ChartEmptyView.Description = value; }

        public string EmptyStateButtonText { set => ChartEmptyView.ButtonText = value; }

        public string DepositsText { set => TxtDepositsValue.Text = value; }

        public string WithdrawalsText { set => TxtWithdrawalsValue.Text = value; }

        public string DividendsText { set => TxtDividendsValue.Text = value; }

        public TimeRangeFilters SelectedTimeFilter { set => Chart.SelectedTimeFilter = value; }

        public string TotalValueAutomationId { set => LblTotalValue.AutomationId = value; }
        /// <summary>
        /// These two reach into the embedded ValueMovementControl's own automation id properties
        /// rather than into this tile's children.
        /// </summary>
        public string VCMoveIcon1AutomationId { set => ValueMovementControl.IconIndicatorAutomationId = value; }
        public string VCMoveLabel1AutomationId { set => ValueMovementControl.TextLabelAutomationId = value; }

        public string DepositsLabelAutomationId { set => TxtDepositsValue.AutomationId = value; }

        public string WithdrawalsLabelAutomationId { set => TxtWithdrawalsValue.AutomationId = value; }

        public string DividendsLabelAutomationId { set => TxtDividendsValue.AutomationId = value; }

        public string ChartAutomationId { set => ChartContainer.AutomationId = value; }
        #endregion

        public MPOverviewTile()
        {
            InitializeComponent();
        }
    }
}
