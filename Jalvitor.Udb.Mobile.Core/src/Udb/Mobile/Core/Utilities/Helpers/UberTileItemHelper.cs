using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Builds the uber tiles' rows (a title and subtitle by the number of accounts counted), totals
    /// and chart data from the accounts a tile lists.
    /// </summary>
    public interface IUberTileItemHelper
    {
        UberTileTitleSubtitle GetBorrowInternalTitleSubtitle(IEnumerable<BorrowAccount> accounts, Func<int, string> title, Func<int, string> subtitle, string category);
        UberTileTitleSubtitle GetBorrowExternalTitleSubtitle(IEnumerable<BorrowAccount> accounts, Func<int, string> title, Func<int, string> subtitle, string category);
        (decimal accountBalance, decimal streetAccessAccountBalance, DataItem streetAccessAccountListItems) GetBorrowTotalBalance(IEnumerable<BorrowAccount> internalAccounts, List<BorrowAccount> externalAccounts, List<BorrowAccount> externalCreditCards);
        Color getTotalBalanceColor(IEnumerable<BorrowAccount> internalAccounts, List<BorrowAccount> externalAccounts, IEnumerable<BorrowAccount> externalCreditCards);
        UberTileChartData GetBorrowChartData(IEnumerable<BorrowAccount> internalAccounts, List<BorrowAccount> externalAccounts);
        UberTileChartData createChartCreditCardData(List<BorrowAccount> externalCreditCards);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The uber tiles' rows and charts: an account counts while it is shown and owes a balance; a
    /// chart has a slice an account, in the tiles' colours in turn, with its share of the total.
    /// </summary>
    public sealed class UberTileItemHelper : IUberTileItemHelper
    {
        public UberTileTitleSubtitle GetBorrowInternalTitleSubtitle(IEnumerable<BorrowAccount> accounts, Func<int, string> title, Func<int, string> subtitle, string category)
            => TitleSubtitle(accounts, title, subtitle, category);

        public UberTileTitleSubtitle GetBorrowExternalTitleSubtitle(IEnumerable<BorrowAccount> accounts, Func<int, string> title, Func<int, string> subtitle, string category)
            => TitleSubtitle(accounts, title, subtitle, category);

        public (decimal accountBalance, decimal streetAccessAccountBalance, DataItem streetAccessAccountListItems) GetBorrowTotalBalance(IEnumerable<BorrowAccount> internalAccounts, List<BorrowAccount> externalAccounts, List<BorrowAccount> externalCreditCards)
        {
            var loans = Counted(internalAccounts).Concat(Counted(externalAccounts)).Sum(account => account.LoanBalance ?? 0);
            var cards = createChartCreditCardData(externalCreditCards).ChartItems;
            return (loans, cards.Sum(item => item.Value ?? 0), cards.FirstOrDefault());
        }

        public Color getTotalBalanceColor(IEnumerable<BorrowAccount> internalAccounts, List<BorrowAccount> externalAccounts, IEnumerable<BorrowAccount> externalCreditCards)
            => TileColorsConstants.SpendingColors.FirstOrDefault();

        public UberTileChartData GetBorrowChartData(IEnumerable<BorrowAccount> internalAccounts, List<BorrowAccount> externalAccounts)
            => ChartData(Counted(internalAccounts).Select(account => (account, BorrorProductVerticalKey.InternalLoans))
                .Concat(Counted(externalAccounts).Select(account => (account, BorrorProductVerticalKey.ExternalLoans))));

        public UberTileChartData createChartCreditCardData(List<BorrowAccount> externalCreditCards)
            => ChartData(Counted(externalCreditCards).Select(account => (account, BorrorProductVerticalKey.ExternalLoans)));

        private static IEnumerable<BorrowAccount> Counted(IEnumerable<BorrowAccount> accounts)
            => (accounts ?? Enumerable.Empty<BorrowAccount>()).Where(account => account.IsVisibleOnARMMW && account.LoanBalance > 0);

        private static UberTileTitleSubtitle TitleSubtitle(IEnumerable<BorrowAccount> accounts, Func<int, string> title, Func<int, string> subtitle, string category)
        {
            var count = Counted(accounts).Count();
            return new UberTileTitleSubtitle { Title = count == 0 ? null : title(count), Subtitle = count == 0 ? null : subtitle(count), Category = category };
        }

        private static UberTileChartData ChartData(IEnumerable<(BorrowAccount account, BorrorProductVerticalKey verticalKey)> accounts)
        {
            var list = accounts.ToList();
            var total = list.Sum(entry => entry.account.LoanBalance ?? 0);
            var colors = TileColorsConstants.SpendingColors;
            var data = new UberTileChartData();
            for (var index = 0; index < list.Count; index++)
            {
                var color = colors[index % colors.Count];
                var balance = list[index].account.LoanBalance ?? 0;
                data.ChartItems.Add(new DataItem
                {
                    Name = list[index].account.AccountName ?? list[index].account.Name,
                    Value = balance,
                    Percentage = total == 0 ? 0 : Math.Round(balance * 100 / total, 2),
                    Color = color,
                    VerticalType = list[index].verticalKey.GetDescription()
                });
                data.ChartColorItems.Add(color);
            }
            return data;
        }
    }

    /// <summary>A tile's row before it is shown: its title, subtitle and category.</summary>
    public sealed class UberTileTitleSubtitle
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Category { get; set; }

        /// <summary>The row as the tile lists it.</summary>
        public UberTileItemObservableModel AsItem() => new UberTileItemObservableModel
        {
            Title = Title,
            Text = Title,
            Subtitle = Subtitle,
            Description = Subtitle,
            Category = Category
        };

        /// <summary>The row, its automation id the key with the row's number formatted.</summary>
        public UberTileItemObservableModel AsItem(string key, Func<object, string> format)
        {
            var item = AsItem();
            item.AutomationId = key + format(item.Id);
            return item;
        }
    }

    /// <summary>A tile's chart: its slices and their colours.</summary>
    public sealed class UberTileChartData
    {
        public List<DataItem> ChartItems { get; } = new List<DataItem>();
        public List<Color> ChartColorItems { get; } = new List<Color>();
    }

    /// <summary>The keys of a tile row's values.</summary>
    public static class UberListItem
    {
        public const string RESID = nameof(RESID);
    }

    /// <summary>The kinds of the uber tiles' rows.</summary>
    public static class UberProductType
    {
        public const string InternalAccounts = nameof(InternalAccounts);
        public const string ExternalAccounts = nameof(ExternalAccounts);
        public const string DomesticWireInstructions = nameof(DomesticWireInstructions);
    }

    /// <summary>The borrow tile's values: the maturity of an account not matured, the external loans' category.</summary>
    public static class ConstantHelper
    {
        public static readonly DateTime MatureAccountDefault = DateTime.MaxValue;
        public const string ExternalLoans = "External Loans";
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The borrow tile's rows: internal loans, loans and cards held elsewhere, the wire instructions line.</summary>
    public enum BorrorProductVerticalKey
    {
        [Description("Internal Loans")]
        InternalLoans,
        [Description("External Loans")]
        ExternalLoans,
        [Description("Domestic Wire Instructions")]
        DomesticalWireInstructions
    }

    public static class BorrorProductVerticalKeyExtensions
    {
        /// <summary>The key's description (its name when it has none).</summary>
        public static string GetDescription(this BorrorProductVerticalKey key)
            => (typeof(BorrorProductVerticalKey).GetField(key.ToString())?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute)?.Description ?? key.ToString();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A tile's event: its name and the model it concerns.</summary>
    public sealed class EventArgsResult : EventArgs
    {
        public EventArgsResult(string name, object model = null)
        {
            Name = name;
            Model = model;
        }

        public string Name { get; }
        public object Model { get; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>A tile part's automation id, by the path of the value it marks.</summary>
    public sealed class AutomationIdent
    {
        public string UberString { get; set; }
        public string Automation { get; set; }
    }
}

namespace Jalvitor.Extensions
{
    public static class CurrencyFormatExtensions
    {
        /// <summary>The whole number grouped by thousands with dots (1234567 is 1.234.567).</summary>
        public static string FormatCurrencyIndonesia(this string amount)
            => long.TryParse(amount, out var value) ? value.ToString("N0", System.Globalization.CultureInfo.GetCultureInfo("id-ID")) : amount;
    }
}

namespace Jalvitor.Udb.Models.Accounts
{
    public static class AccountTypeTextExtensions
    {
        /// <summary>An account's type as the tiles describe it: its type's text.</summary>
        extension(string accountType)
        {
            public string Description => accountType;
        }
    }
}
