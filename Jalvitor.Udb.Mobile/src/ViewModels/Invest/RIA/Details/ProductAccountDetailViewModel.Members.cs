using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details
{
    public sealed partial class ProductAccountDetailViewModel
    {
        /// <summary>Whether the account's trades are free (its order button places the order directly).</summary>
        public bool HasFreeTrade { get; set; }

        /// <summary>The portfolio's events the RIA state view's order and history buttons run.</summary>
        public FinancialPortfolioEvents FinancialPortfolioEvents { get; set; }
    }

    /// <summary>
    /// A portfolio's events: place an order, go through the order's process, see the history (none
    /// is set by any file: the buttons that run them do nothing).
    /// </summary>
    public sealed class FinancialPortfolioEvents
    {
        public ICommand PlaceOrderCommand { get; set; }
        public ICommand ProcessOrderCommand { get; set; }
        public ICommand GoHistoryCommand { get; set; }
    }
}
