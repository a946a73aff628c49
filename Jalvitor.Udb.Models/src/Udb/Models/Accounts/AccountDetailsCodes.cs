namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// What the bank allows on an account (its action code), as the details screen reads it.
    /// </summary>
    public enum AccountActionCodeEnum
    {
        Opened,
        NotRestricted,
        Inactive,
        AccountClosed
    }

    /// <summary>
    /// The customer's relationship to an account: its debit side, its credit side or both.
    /// </summary>
    public enum RelationshipTypeEnum
    {
        Debit,
        Credit,
        Both
    }

    /// <summary>
    /// The names the details screen compares an account's relationship with (RelationshipType.Debit
    /// as title-case text).
    /// </summary>
    public enum RelationshipType
    {
        Debit,
        Credit,
        Both
    }

    /// <summary>
    /// The internal system names of the bank's accounts.
    /// </summary>
    public static class AccountSystemName
    {
        public const string LOAN = nameof(LOAN);
        public const string EXTERNAL = nameof(EXTERNAL);
        public const string SAVINGS = nameof(SAVINGS);
    }

    /// <summary>
    /// The account's client at the deposit service (NTS): its id and whether it is valid.
    /// </summary>
    public sealed class NtsData
    {
        public string ClientId { get; set; }
        public bool IsValid { get; set; }
    }

    /// <summary>
    /// The owners of an account: the first is the one shown.
    /// </summary>
    public sealed class AccountOwners
    {
        public string OwnerOne { get; set; }
        public string OwnerTwo { get; set; }
    }
}
