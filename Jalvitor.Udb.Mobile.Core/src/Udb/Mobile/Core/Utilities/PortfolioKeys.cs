using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>The keys the portfolio hands values on under, to the screens it opens.</summary>
    public static class NavigationParametersKeys
    {
        public const string ViewAllTransactionsFilters = nameof(ViewAllTransactionsFilters);
        public const string DateRangeFilter = nameof(DateRangeFilter);
        public const string InvestmentAccount = Jalvitor.Udb.Mobile.Core.Standards.Queries.Account;
        public const string Symbol = nameof(Symbol);
        public const string AccountId = nameof(AccountId);
        public const string SelectedDetailsFilter = nameof(SelectedDetailsFilter);
        public const string IsExchangeAgreementRequest = nameof(IsExchangeAgreementRequest);
    }

    /// <summary>A value handed on to a screen through the details layout: its key and value.</summary>
    public sealed class NavigationParameter
    {
        public string ParameterTypeName { get; set; }
        public object Value { get; set; }
    }

    /// <summary>A list screen's filter state: the filter picked.</summary>
    public interface IFilterSettings
    {
        object SelectedDetailsFilter { get; }
    }

    /// <summary>The orders a list shows.</summary>
    public enum OrdersFilters
    {
        AllOrders,
        OpenOrders,
        FilledOrders
    }

    /// <summary>The screens errors are kept for.</summary>
    public enum ScreenKeys
    {
        Portfolio
    }

    /// <summary>The local storage's keys.</summary>
    public static class StorageKeys
    {
        public const string TransactionFilterKeys = nameof(TransactionFilterKeys);
    }

    /// <summary>The text store's entry names, by screen.</summary>
    public static class LanguageKeys
    {
        public static class Portfolio
        {
            public const string LabelAsOf = nameof(LabelAsOf);
        }

        public static class OptionsLinkOut
        {
            public const string GoToStatus = nameof(GoToStatus);
        }
    }

    /// <summary>The application properties' keys.</summary>
    public static class ApplicationPropertyKeys
    {
        public const string MarketHolidays = nameof(MarketHolidays);
        public const string FileUnableToLoadId = nameof(FileUnableToLoadId);
        public const string InvestmentAccounts = nameof(InvestmentAccounts);

        public static class Portfolio
        {
            public const string PortfolioResponseNavigationPath = nameof(PortfolioResponseNavigationPath);
            public const string PortfolioResponseNavigationLabel = nameof(PortfolioResponseNavigationLabel);
        }
    }

    /// <summary>The kinds of product tile.</summary>
    public enum ProductTileTypes
    {
        productTile
    }

    /// <summary>The keys of the portfolio's marketing content.</summary>
    public static class PortfolioKeyContent
    {
        public const string OptionsLinkOutInfo = nameof(OptionsLinkOutInfo);
    }

    /// <summary>A length of time in days, hours, minutes and seconds.</summary>
    public sealed class Date
    {
        public int Days { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
    }

    /// <summary>A category of a request: its keys and values, empty to start with.</summary>
    public static class ImmutableDictionary
    {
        public static IDictionary<string, string> EmptyAsChannelCategory() => new Dictionary<string, string>();

        public static IDictionary<string, string> AddKeyValue(this IDictionary<string, string> category, string key, string value)
        {
            category[key] = value;
            return category;
        }
    }

    public static class PortfolioExtensions
    {
        /// <summary>The query's value under the key, read as the type.</summary>
        public static T ParseTo<T>(this IDictionary<string, string> query, string key)
            => (T)Convert.ChangeType(Uri.UnescapeDataString(query[key]), typeof(T), System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The day the time range starts, back from this one.</summary>
        public static DateTime SubtractTimeRange(this DateTime date, TimeRangeFilters range) => range switch
        {
            TimeRangeFilters.OneDay or TimeRangeFilters.Today => date.AddDays(-1),
            TimeRangeFilters.OneWeek => date.AddDays(-7),
            TimeRangeFilters.TenDays => date.AddDays(-10),
            TimeRangeFilters.OneMonth or TimeRangeFilters.ThirtyDays => date.AddMonths(-1),
            TimeRangeFilters.ThreeMonth => date.AddMonths(-3),
            TimeRangeFilters.SixMonths => date.AddMonths(-6),
            TimeRangeFilters.YearToDate => new DateTime(date.Year, 1, 1),
            TimeRangeFilters.OneYear => date.AddYears(-1),
            TimeRangeFilters.ThreeYears => date.AddYears(-3),
            TimeRangeFilters.FiveYears => date.AddYears(-5),
            _ => DateTime.MinValue
        };
    }

    /// <summary>
    /// The brokerage's own trading platform (Orbis): opening it hands the user on to its site, on
    /// the back end's address, through the device's browser.
    /// </summary>
    public static class MarketData
    {
        public static Task NavigateAsync(string action, string bankingUserId)
            => Xamarin.Essentials.Launcher.OpenAsync(new Uri($"{Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL}Orbis?user={Uri.EscapeDataString(bankingUserId ?? string.Empty)}"));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>The signed-in user as the navigation service tells it: the login's token.</summary>
    public sealed class UserAuthentication
    {
        public LoginToken LoginToken { get; set; }
    }

    public sealed class LoginToken
    {
        public string BankingUserId { get; set; }
    }
}
