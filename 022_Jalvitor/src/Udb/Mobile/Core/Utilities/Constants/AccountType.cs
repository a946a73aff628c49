namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Account kind keys of the navigation query; each key is its own name (nameof).
    /// </summary>
    public static class AccountType
    {
        public static readonly string isBank = nameof(isBank);
    }
}
