namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The event and property names of the credit score widgets' analytics. No values exist
    /// anywhere, so each is its own name.
    /// </summary>
    public static class CSCreditScoreTraceabilityConstants
    {
        public const string CSWidgetsButtonTap = nameof(CSWidgetsButtonTap);
        public const string AccessPoint = nameof(AccessPoint);
        public const string SMAccountInquires = nameof(SMAccountInquires);
        public const string Function = nameof(Function);
        public const string CSCreditScore = nameof(CSCreditScore);
        public const string ElementName = nameof(ElementName);
        public const string CreditScoreKeyFactorExpand = nameof(CreditScoreKeyFactorExpand);
        public const string ExpandStatus = nameof(ExpandStatus);
        public const string Expand = nameof(Expand);
        public const string Collapse = nameof(Collapse);
    }
}
