namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The kind of account a portal user holds (Type is the name of a User.AccountType value).
    /// </summary>
    public sealed class AccountType
    {
        public int Id { get; set; }
        public string Type { get; set; }
    }
}
