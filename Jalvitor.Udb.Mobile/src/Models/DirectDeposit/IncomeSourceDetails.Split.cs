namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    /// <summary>What the account selection reads of the income source: the accounts chosen, the balance, the net amount, and the customer's accounts.</summary>
    public sealed partial class IncomeSourceDetails
    {
        public Jalvitor.Udb.Models.DirectDeposit.AccountChoice[] SelectedAccounts { get; set; }
        public decimal CurrentBalance { get; set; }
        public string CurrentNetAmount { get; set; }
        public bool IsGAACustomer { get; set; }
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.DirectDeposit.AccountChoice> CitAccounts { get; set; } = System.Array.Empty<Jalvitor.Udb.Models.DirectDeposit.AccountChoice>();
    }
}
