using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// A plan group's accounts, split into debit (assets) and credit (liabilities).
    /// </summary>
    public sealed class Accounts
    {
        public List<Account> Debit { get; set; }
        public List<Account> Credit { get; set; }
    }
}
