namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a transaction's details were opened from: the main page's lists or an account's
    /// transactions (the point of the account), compared upper-cased.
    /// </summary>
    public static class TransactionDetailsType
    {
        public const string Main = "MAIN";
        public const string Point = "POINT";
    }

    /// <summary>What else a transaction is: one of the dispute history's.</summary>
    public enum TransactionAdditionalStatus
    {
        None,
        DisputeTransactionHistory
    }

    /// <summary>Which dispute a dispute's steps run: a new one.</summary>
    public enum DisputeProcessType
    {
        NewDispute
    }
}
