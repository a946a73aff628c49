namespace Jalvitor.Udb.Mobile.Core.Standards
{
    /// <summary>
    /// Keys of the query values the invest screens hand each other; each value is its own name.
    /// </summary>
    public static class Queries
    {
        /// <summary>The brokerage account, as JSON.</summary>
        public const string Account = nameof(Account);
    }
}
