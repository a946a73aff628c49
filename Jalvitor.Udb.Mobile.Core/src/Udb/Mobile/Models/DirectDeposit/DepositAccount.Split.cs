namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    /// <summary>A share of a split deposit as the flow keeps it: the account and its value (percentage) and amount.</summary>
    public sealed partial class DepositAccount
    {
        public Jalvitor.Udb.Models.DirectDeposit.AccountChoice Account { get; set; }
        public string Value { get; set; }
        public string Amount { get; set; }
    }
}
