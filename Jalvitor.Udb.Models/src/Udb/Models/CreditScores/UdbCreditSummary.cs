namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// The credit profile's totals, as the credit summary tile shows them. The tile overwrites
    /// the account counts, the average monthly payment, the credit limit and the available credit
    /// percent from the profile's trade lines.
    /// </summary>
    public sealed class UdbCreditSummary
    {
        public decimal AverageMonthlyPayment { get; set; }
        public UdbCreditTotals TotalBalances { get; set; }
        public decimal TotalCreditLimit { get; set; }
        public UdbCreditTotals TotalCreditLimits { get; set; }
        public decimal? OverallPaymentHistory { get; set; }
        public int? LateAccountPayments { get; set; }
        public decimal? AverageAmountOverdue { get; set; }
        public UdbCreditAccount TotalAccounts { get; set; }
        public decimal OverallAvailableCreditPercent { get; set; }
    }

    /// <summary>
    /// An amount in total and for the installment loans.
    /// </summary>
    public sealed class UdbCreditTotals
    {
        public decimal Total { get; set; }
        public decimal? InstallmentLoan { get; set; }
    }

    /// <summary>
    /// The profile's account counts.
    /// </summary>
    public sealed class UdbCreditAccount
    {
        public int ClosedAccounts { get; set; }
        public int Delinquent { get; set; }
        public int NonDelinquent { get; set; }
        public int OpenAccounts { get; set; }
        public int Total { get; set; }
    }

    /// <summary>
    /// One row of the profile's account counts, by its classification.
    /// </summary>
    public sealed class UdbTradeLineRollup
    {
        public Enums.UdbTradelineClassification Type { get; set; }
        public int ClosedAccounts { get; set; }
        public int Delinquent { get; set; }
        public int NonDelinquent { get; set; }
        public int OpenAccounts { get; set; }
        public int Total { get; set; }
    }

    /// <summary>
    /// A revolving account or loan of the profile: its status, monthly payment, limit and balance.
    /// </summary>
    public sealed class UdbTradeLineAccount
    {
        public string Status { get; set; }
        public decimal MonthlyPayment { get; set; }
        public decimal? Limit { get; set; }
        public decimal? Balance { get; set; }
        public decimal? CurrentBalance { get; set; }
    }

    /// <summary>
    /// A loan of the profile: its lender, its kind, the amount lent and the principal still owed.
    /// </summary>
    public sealed class UdbCreditLoan
    {
        public string LenderName { get; set; }
        public CreditTypeLookupType ProductTypeGroupClass { get; set; }
        public decimal OriginalAmount { get; set; }
        public decimal PrinBalNow { get; set; }
        /// <summary>A delinquent loan's due date, account, product and amount past due.</summary>
        public System.DateTime? DueDate { get; set; }
        public string AccountUnmasked { get; set; }
        public string LoanProductDesc { get; set; }
        public decimal? DelinquentAmount { get; set; }
    }

    /// <summary>
    /// The kinds of loan the profile names.
    /// </summary>
    public enum CreditTypeLookupType
    {
        Mortgage,
        HomeEquity,
        Autoloan,
        Other
    }
}
