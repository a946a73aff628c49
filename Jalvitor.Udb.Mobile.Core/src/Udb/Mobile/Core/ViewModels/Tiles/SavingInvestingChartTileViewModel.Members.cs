using System;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using static Jalvitor.Udb.Models.Accounts.Enums.UdbClearingAccountType;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The saving and investing chart tile's members its code names: its busy state, its commands, the amount shown
    /// (cut to cents) and whether the amount and its percentage show.
    /// </summary>
    public sealed partial class SavingInvestingChartTileViewModel
    {
        private bool _isBusy;

        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        private static Command<T> GetCommand<T>(Action<T> execute) => new Command<T>(execute);

        /// <summary>The amount cut (not rounded) to two decimals, as text.</summary>
        private static string TruncateAmountToTwoDecimals(decimal amount) => (Math.Truncate(amount * 100m) / 100m).ToString(CultureInfo.CurrentCulture);

        /// <summary>The amount shows when the tab has chart points.</summary>
        private void IsAmountVisible() => _isAmountVisible = _netWorthChartData?.Any() == true;

        /// <summary>The percentage shows with the amount when it moved.</summary>
        private void IsPercentageVisible() => _isPercentageVisible = _isAmountVisible && _percentage != 0;
    }

    /// <summary>
    /// The vertical account as the saving and investing chart reads it: its status (the open or funded sub-status is
    /// the account's status text), its aggregated id, and its clearing kind (a trading account's; none for others).
    /// </summary>
    internal static class SavingInvestingChartAccountExtensions
    {
        extension(string accountStatus)
        {
            public string AccountSubStatus => accountStatus;
        }

        extension(VerticalAccount account)
        {
            public long AggregationAccountId => account.AggregatedAccountId;
            public ClearingAccountType? Type => (account as SelfDirectedTradingAccount)?.Type;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    /// <summary>An amount as money text (US dollars).</summary>
    public static class StringExtension
    {
        public static string StringWithCurrencyFormat(decimal amount) => amount.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US"));
    }
}
