namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The query keys the account linking flow returns to the accounts filter with: the screen to go on to
    /// (a number, 0 to go back), and whether accounts were added or a connection restored.
    /// </summary>
    public static class QueryStringConstants
    {
        public const string Value = nameof(Value);
        public const string IsAddAccounts = nameof(IsAddAccounts);
        public const string IsRestoreConnectionStatus = nameof(IsRestoreConnectionStatus);
    }

    /// <summary>Keys of the message texts (the text store's entries of those names).</summary>
    public static class MLResource
    {
        public const string ErrorGeneric_Partners = nameof(ErrorGeneric_Partners);
    }
}
