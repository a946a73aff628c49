using Syncfusion.XForms.Shimmer;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The managed portfolio overview tile's view (its XAML, which the first commit leaves out): the
    /// total value and its day's movement, the overview chart (shimmering while it loads, its empty
    /// state in its place when it has no data) and the deposits, withdrawals and dividends.
    /// </summary>
    public sealed partial class MPOverviewTile
    {
        private Label LblTotalValue;
        private JalvitorValueMovementControl ValueMovementControl;
        private SfShimmer ChartBackground;
        private Grid ChartContainer;
        private MPOverviewChartTemplate Chart;
        private ChartEmptyState ChartEmptyView;
        private Label TxtDepositsValue;
        private Label TxtWithdrawalsValue;
        private Label TxtDividendsValue;

        private void InitializeComponent()
        {
            LblTotalValue = new Label();
            ValueMovementControl = new JalvitorValueMovementControl { IsLoading = false };
            Chart = new MPOverviewChartTemplate();
            ChartEmptyView = new ChartEmptyState();
            ChartContainer = new Grid { Children = { Chart, ChartEmptyView } };
            ChartBackground = new SfShimmer { IsActive = false, Content = ChartContainer };
            TxtDepositsValue = new Label();
            TxtWithdrawalsValue = new Label();
            TxtDividendsValue = new Label();
            Children.Add(new StackLayout
            {
                Children = { LblTotalValue, ValueMovementControl, ChartBackground, TxtDepositsValue, TxtWithdrawalsValue, TxtDividendsValue }
            });
        }
    }
}
