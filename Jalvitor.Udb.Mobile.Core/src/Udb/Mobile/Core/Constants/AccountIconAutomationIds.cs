namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The automation id of an account's bank icon (AccountAggregationIcon), before its bank's name.</summary>
    public static class AccountIconAutomationIds
    {
        public const string AccountIconIcon = nameof(AccountIconIcon);
    }
}
