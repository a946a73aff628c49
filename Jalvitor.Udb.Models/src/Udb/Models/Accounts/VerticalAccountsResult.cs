using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The accounts of one area (bank, borrow or invest) as the spending filter lists them.
    /// </summary>
    public sealed class VerticalAccountsResult
    {
        public IEnumerable<VerticalAccount> Accounts { get; set; }
    }

    /// <summary>
    /// The states of an account that take it off the spending lists.
    /// </summary>
    public static class AccountStatusConstant
    {
        public const string Closed = "Closed";
        public const string Deceased = "Deceased";
    }

    public partial class Account
    {
        /// <summary>The account's id and the id of its connection in the spending service (its number).</summary>
        public long Id => DepositAccountId;
        public string AccountConnectionId => AccountNumber;
    }
}
