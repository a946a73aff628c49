namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Extensions
{
    /// <summary>The texts of the account rows' layout.</summary>
    public static class UISpecificationsExtension
    {
        /// <summary>
        /// The row's centre text: the account's name, with its number after it when it bears the
        /// same name as the account the sheet's call to action holds (so the two can be told apart).
        /// </summary>
        public static string FlexDirection(string accountName, string selectedAccountName, string accountNumber)
            => accountName == selectedAccountName && !string.IsNullOrEmpty(accountNumber) ? $"{accountName} {accountNumber}" : accountName;
    }
}
