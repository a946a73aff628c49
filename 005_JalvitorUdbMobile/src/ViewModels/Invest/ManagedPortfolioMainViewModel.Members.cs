namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class ManagedPortfolioMainViewModel
    {
        /// <summary>
        /// Reloads the overview chart for the time range picked, from the past performance read.
        /// </summary>
        private void _invalidateOverviewData()
        {
            if (_pastPerformanceResponse != null)
            {
                LoadOvierviewChartData(_pastPerformanceResponse);
            }
        }
    }
}
