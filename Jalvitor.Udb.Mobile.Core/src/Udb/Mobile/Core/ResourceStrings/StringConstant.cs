namespace Jalvitor.Udb.Mobile.Core.ResourceStrings
{
    /// <summary>
    /// Names under which the managed-portfolio screens keep values for the next screen
    /// (INavigationService.AddPropertyToSaveState).
    /// </summary>
    public static class StringConstant
    {
        public const string RotKey = nameof(RotKey);
        public const string IsRelevantTransaction = nameof(IsRelevantTransaction);
        public const string TransactionInfo = nameof(TransactionInfo);
        public const string IsProcessing = nameof(IsProcessing);
        public const string TransactionHistory = nameof(TransactionHistory);
    }
}
