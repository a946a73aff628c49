using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// One end of a scheduled transfer as its row shows it: the account's name, its number (masked
    /// or whole) and its owners.
    /// </summary>
    public sealed class AccountListItem
    {
        public string Identification { get; set; }
        public string DisplayName { get; set; }
        public IEnumerable<string> OwnerNames { get; set; }
        public string AccountNumber { get; set; }
    }
}
