/*
 * Chart tile for credit score history. It hides its icon and label in one page-data mode and
 * formats the date axis labels. It forwards chart scroll and zoom events to commands on its
 * CreditScoreHistoryTileViewModel binding context.
 */
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public sealed partial class CreditScoreHistoryTileTemplate : Grid
    {
        public CreditScoreHistoryTileTemplate()
        {
            // After the layout loads, PageData is read as AlloyPageData and used directly, so it
            // must hold that type before a tile is built.
            InitializeComponent();

            //if isGetCashPart4 - hide text and icon
            if ((App.Instance.PageDataManager.PageData as AlloyPageData).IsGetCashPart4)
            {
                creditScoreHistoryIcon.IsVisible = false;
                creditScoreHistoryLabel.IsVisible = false;
            }

            this.DateTimeAxis.LabelCreated += DateTimeAxis_LabelCreated;

        }
        void DateTimeAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            // The axis position is read as an OLE Automation date; for example, 45000 becomes
            // 03/2023.
            e.LabelContent = System.DateTime.FromOADate(e.Position).ToString("MM/yyyy");
        }

        protected sealed override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        /// <summary>
        /// Scrolling reuses ChartZoomDeltaCommand. Each handler does nothing when the binding
        /// context is not a CreditScoreHistoryTileViewModel.
        /// </summary>
        private void OnChartScroll(object sender, ChartScrollEventArgs e)
        {
            var viewModel = BindingContext as CreditScoreHistoryTileViewModel;
            viewModel?.ChartZoomDeltaCommand.Execute(e);
        }

        private void OnChartZoomEnd(object sender, ChartZoomEventArgs e)
        {
            var viewModel = BindingContext as CreditScoreHistoryTileViewModel;
            viewModel?.ChartZoomEndCommand.Execute(e);
        }

        private void OnChartZoomDelta(object sender, ChartZoomDeltaEventArgs e)
        {
            var viewModel = BindingContext as CreditScoreHistoryTileViewModel;
            viewModel?.ChartZoomDeltaCommand.Execute(e);
        }

        private void OnChartZoomStart(object sender, ChartZoomStartEventArgs e)
        {
            var viewModel = BindingContext as CreditScoreHistoryTileViewModel;
            viewModel?.ChartZoomStartCommand.Execute(e);
        }
    }
}
