namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// The sources of plan reference accounts (UdbReferenceAccount.AccountType).
    /// </summary>
    public static class PfmAccountTypes
    {
        public const string JalvitorBank = nameof(JalvitorBank);
        public const string JalvitorInvest = nameof(JalvitorInvest);
        public const string ExternalBank = nameof(ExternalBank);
    }

    /// <summary>
    /// The groups of plan reference accounts (UdbReferenceAccount.SubType).
    /// </summary>
    public static class PlanAccountTypes
    {
        public const string BankAccount = nameof(BankAccount);
        public const string BorrowAccount = nameof(BorrowAccount);
        public const string SelfDirectedTradingAccount = nameof(SelfDirectedTradingAccount);
        public const string ManagedPortfolioAccount = nameof(ManagedPortfolioAccount);
        public const string Invest360Account = nameof(Invest360Account);
    }
}
