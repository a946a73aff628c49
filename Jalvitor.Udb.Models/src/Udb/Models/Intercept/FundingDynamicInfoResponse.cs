namespace Jalvitor.Udb.Models.Intercept
{
    /// <summary>
    /// Address strings used on the funding prompt.
    /// </summary>
    public sealed class FundingDynamicInfoResponse
    {
        public string BankAccountsAddress { get; set; }

        public string SDTAccountsAddress { get; set; }
        /// <summary>The name a check is made out to, and the memo line it carries.</summary>
        public string PrimaryNameDisplayed { get; set; }
        public string MemoLine { get; set; }
    }
}
