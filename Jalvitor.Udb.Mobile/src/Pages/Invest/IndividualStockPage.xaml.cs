/*
 * Code-behind for a stock detail page built on FullScreenBaseContentPage. Setting viewModel makes
 * it the BindingContext that the XAML bindings read. InitStatisticsValues fills each statistics
 * label with the text returned by getValueForKey for that label's key. OnDisplayStatistics relays
 * its sender and arguments to whoever subscribed to DisplayStatistics.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IndividualStockPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Assigns one label per statistic key, ten in all, and replaces any text the labels held
        /// before.
        /// </summary>
        private void InitStatisticsValues()
        {
            lblAverageIntradayHigh.Text = getValueForKey(KeyStatisticsAverageIntradayHigh);
            lblVolume.Text = getValueForKey(KeyStatisticsVolume);
            lblAverageIntradayLow.Text = getValueForKey(KeyStatisticsAverageIntradayLow);
            lblDividend.Text = getValueForKey(KeyStatisticsDividend);
            lblAverageDailyVolume.Text = getValueForKey(KeyStatisticsForA3MAverage);
            lblExDividend.Text = getValueForKey(KeyStatisticsExDividend);
            lblFor52Weeks.Text = getValueForKey(KeyStatisticsFor52Weeks);
            lblPriceEarningsRatio.Text = getValueForKey(KeyStatisticsPriceEarningsRatio);
            lblAverageBid.Text = getValueForKey(KeyStatisticsAverageBid);
            lblAverageAsk.Text = getValueForKey(KeyStatisticsAverageAsk);
        }

        /// <summary>
        /// This property has no getter. Assigning it replaces BindingContext, so the XAML bindings
        /// re-evaluate against the new view model.
        /// </summary>
        public IndividualStockViewModel viewModel { set { BindingContext = value; } }

        public IndividualStockPage() : base()
        {
            InitializeComponent();
        }

        private void OnDisplayStatistics(object sender, EventArgs e)
        {
            // The null-conditional call does nothing when DisplayStatistics has no subscribers,
            // and it passes sender and arguments through unchanged.
            DisplayStatistics?.Invoke(sender, e);
        }
    }
}
