namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// An account a remote deposit session may deposit to.
    /// </summary>
    public sealed class AccountKey
    {
        public int Id { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
    }
}
