using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// The plan tiles' texts, read from the text store by entry name; an entry the store has not (it
    /// ships empty) reads as its name.
    /// </summary>
    public static class Translations
    {
        private static string Get(string key) => TextResources.ResourceManager.GetString(key, TextResources.Culture) ?? key;

        public static string CHECKING_TEXT => Get(nameof(CHECKING_TEXT));
        public static string SAVINGS_TEXT => Get(nameof(SAVINGS_TEXT));
        public static string INVESTMENTS_TEXT => Get(nameof(INVESTMENTS_TEXT));
        public static string CREDIT_CARDS_TEXT => Get(nameof(CREDIT_CARDS_TEXT));
        public static string LOANS_TEXT => Get(nameof(LOANS_TEXT));
        public static string MANAGED_PORTFOLIOS_TEXT => Get(nameof(MANAGED_PORTFOLIOS_TEXT));
        public static string JALVITOR_INVEST_TEXT => Get(nameof(JALVITOR_INVEST_TEXT));
        public static string UBER_TILE_ACCOUNT_EXPANDED => Get(nameof(UBER_TILE_ACCOUNT_EXPANDED));
        public static string UBER_TILE_COLLAPSE_ACCOUNT => Get(nameof(UBER_TILE_COLLAPSE_ACCOUNT));
        public static string TILE_REVOLVING_ACCOUNTS => Get(nameof(TILE_REVOLVING_ACCOUNTS));
        public static string NO_URL_PROVIDED => Get(nameof(NO_URL_PROVIDED));
        public static string N_TOTAL_X_CREDIT_ACCOUNTS => Get(nameof(N_TOTAL_X_CREDIT_ACCOUNTS));
    }

    /// <summary>
    /// The images the plan tiles name (the app's image files, a blank placeholder each).
    /// </summary>
    public static class ImageNames
    {
        public const string CheckingAccountIcon = "checking_account_icon";
        public const string SavingsAccountIcon = "savings_account_icon";
        public const string InvestmentAccountIcon = "investment_account_icon";
        public const string CreditCardAccountIcon = "credit_card_account_icon";
        public const string LoansAccountIcon = "loans_account_icon";
        public const string ManagedPortfolioIcon = "managed_portfolio_icon";
        public const string JalvitorInvest = "jalvitor_invest";
        public const string GraySubtractIcon = "gray_subtract_icon";
        public const string GrayUpArrow = "gray_up_arrow";
    }

    /// <summary>
    /// The colours of the plan's account groups.
    /// </summary>
    public static class StaticColors
    {
        public static Color CheckingTextColor() => Color.SteelBlue;
        public static Color SavingTextColor() => Color.SeaGreen;
        public static Color InvestmentsTextColor() => Color.MediumPurple;
        public static Color CreditCardsTextColor() => Color.DarkOrange;
        public static Color LoansTextColor() => Color.IndianRed;
        public static Color ManagedPortfoliosTextColor() => Color.Teal;
    }

    /// <summary>
    /// The formats the plan tiles show values in.
    /// </summary>
    public static class StringFormats
    {
        public const string MoneyToString = "{0:C}";
    }

    public static class StaticHelpers
    {
        /// <summary>
        /// The place of an account group in the plan's order (checking, savings, investments, credit
        /// cards, loans, managed portfolios, Jalvitor Invest), by the group's text its title ("Savings (3)")
        /// starts with.
        /// </summary>
        public static int GetAccountOrderIndex(string collapsedTitle)
        {
            var order = new[] { Translations.CHECKING_TEXT, Translations.SAVINGS_TEXT, Translations.INVESTMENTS_TEXT, Translations.CREDIT_CARDS_TEXT, Translations.LOANS_TEXT, Translations.MANAGED_PORTFOLIOS_TEXT, Translations.JALVITOR_INVEST_TEXT };
            return Array.FindIndex(order, text => collapsedTitle?.StartsWith(text + " (", StringComparison.Ordinal) == true);
        }
    }

    /// <summary>
    /// Whether a user is signed in: the session's token is held.
    /// </summary>
    public static class TokenManager
    {
        public static bool IsUserLoggedIn => !string.IsNullOrEmpty(Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Token.BearerToken);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The status of a plan handler's answer.
    /// </summary>
    public enum HttpStatus
    {
        OK = 200
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// The comment codes that mark a revolving account closed: closed, and paid and closed.
    /// </summary>
    public static class CloseRevolvingAccountStatuses
    {
        public static System.Collections.Generic.IReadOnlyList<string> All { get; } = new[] { "CLOSED", "PAID_CLOSED" };
    }

    /// <summary>An amount as the tiles show currency.</summary>
    public static class CustomCurrencyExtensions
    {
        public static string ToCustomCurrency(this decimal amount) => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.CurrencyHelper.GenerateCurrencyString(amount);
    }
}
