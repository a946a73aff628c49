namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The managed account the funding prompt hands the trade flow: its id and its title.
    /// </summary>
    public partial class Account
    {
        public string AccountId { get; set; }
        public string AccountName { get; set; }
    }
}
