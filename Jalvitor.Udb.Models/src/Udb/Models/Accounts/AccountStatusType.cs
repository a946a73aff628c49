namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// An account's state: open (the default) or archived (ARC).
    /// </summary>
    public enum AccountStatusType
    {
        Active,
        ARC
    }

    /// <summary>
    /// An owner of the customer's accounts.
    /// </summary>
    public sealed class Owner
    {
        public string Ssn { get; set; }
    }
}
