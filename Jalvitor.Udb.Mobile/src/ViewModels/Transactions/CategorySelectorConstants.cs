namespace Jalvitor.Udb.Mobile.ViewModels.Transactions
{
    /// <summary>
    /// The names the category selector builds its automation ids and query keys from, each valued by
    /// its name as the other constants classes are, and its texts, read by entry name from the text
    /// store (a format text reads empty where the store holds none).
    /// </summary>
    public static class SUFFIX_CONSTANTS
    {
        public const string BODY = nameof(BODY);
        public const string RIGHT_ICON = nameof(RIGHT_ICON);
        public const string KEBAB_ICON = nameof(KEBAB_ICON);
        public const string RADIO = nameof(RADIO);
    }

    public static class AUTOMATION_ITEM_CONSTANTS
    {
        public const string DOT = ".";
    }

    public static class PARAMETER_TRANSACTION_CONSTANTS
    {
        public const string TRANSACTION_DETAILS = nameof(TRANSACTION_DETAILS);
        public const string PARENT_PAGE = nameof(PARENT_PAGE);
    }

    public static class PARAMETER_CONSTANTS
    {
        public const string STATUS = nameof(STATUS);
        public const string MESSAGE = nameof(MESSAGE);
    }

    public static class VIEW_TRANSACTIONS_SELECTOR
    {
        public static string DESCRIPTION => Text(nameof(VIEW_TRANSACTIONS_SELECTOR) + "_" + nameof(DESCRIPTION));
        public static string CONFIMATION => Text(nameof(VIEW_TRANSACTIONS_SELECTOR) + "_" + nameof(CONFIMATION));
        public static string TOAST => Text(nameof(VIEW_TRANSACTIONS_SELECTOR) + "_" + nameof(TOAST)) ?? string.Empty;

        internal static string Text(string name) => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
    }

    /// <summary>The confirmation's buttons: their key while the store holds none (an alert shows no button without one).</summary>
    public static class ALIAS_CONSTANTS
    {
        public static string YES => VIEW_TRANSACTIONS_SELECTOR.Text(nameof(ALIAS_CONSTANTS) + "_" + nameof(YES)) ?? nameof(ALIAS_CONSTANTS) + "_" + nameof(YES);
        public static string NO => VIEW_TRANSACTIONS_SELECTOR.Text(nameof(ALIAS_CONSTANTS) + "_" + nameof(NO)) ?? nameof(ALIAS_CONSTANTS) + "_" + nameof(NO);
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>Where a screen is opened from: the module of its automation ids and of a chat it opens.</summary>
    public static class MODULE_CONSTANTS
    {
        public const string EDIT_CATEGORY = nameof(EDIT_CATEGORY);
        public const string CLOSE_ACCOUNT = nameof(CLOSE_ACCOUNT);
    }
}
