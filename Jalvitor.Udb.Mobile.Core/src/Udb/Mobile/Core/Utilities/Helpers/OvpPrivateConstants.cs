namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Cache keys of the home data: each key is its own name.
    /// </summary>
    public static class OvpPrivateConstants
    {
        public const string GET_ALL_ACCOUNTS_KEY = nameof(GET_ALL_ACCOUNTS_KEY);
        public const string GET_INVESTMENT_UBER_TILE_KEY = nameof(GET_INVESTMENT_UBER_TILE_KEY);
    }
}
