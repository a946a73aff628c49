namespace Jalvitor.Udb.Mobile.Core.Resources
{
    /// <summary>The names of the text entries the RIA account's tiles read.</summary>
    public static class Keys
    {
        public static class AccountKeys
        {
            public const string SourceOfFunds = nameof(SourceOfFunds);
            public const string DestinationOfFunds = nameof(DestinationOfFunds);
            public const string SourceOfFundsText = nameof(SourceOfFundsText);
            public const string DestinationOfFundsText = nameof(DestinationOfFundsText);
        }
    }
}
