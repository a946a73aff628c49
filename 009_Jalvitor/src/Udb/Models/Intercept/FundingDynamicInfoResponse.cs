namespace Jalvitor.Udb.Models.Intercept
{
    /// <summary>
    /// Address strings used on the funding prompt.
    /// </summary>
    public sealed class FundingDynamicInfoResponse
    {
        public string BankAccountsAddress { get; set; }

        public string SDTAccountsAddress { get; set; }
    }
}
