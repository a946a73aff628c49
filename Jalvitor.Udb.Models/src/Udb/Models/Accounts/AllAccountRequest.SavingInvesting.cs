namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The saving and investing plan's request: the user, the groups asked for (savings, certificates,
    /// investments, loans, employer plans open or pending), the firm, whether sensitive data is secured,
    /// and the period.
    /// </summary>
    public sealed partial class AllAccountRequest
    {
        public int? UserId { get; set; }
        public bool AllSavingsTypes { get; set; }
        public bool AllCds { get; set; }
        public bool AllInvestmentsTypes { get; set; }
        public bool AllLoans { get; set; }
        public bool IsEmrOpenOrPending { get; set; }
        public string RequestedOrganizationId { get; set; }
        public bool IsSensitiveDataSecured { get; set; }
        public string IntervalType { get; set; }
    }

    /// <summary>The saving and investing plan's answer: whether it was read, its message, and its accounts.</summary>
    public sealed partial class AllAccountResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public AllAccountData Data { get; set; }
    }
}
