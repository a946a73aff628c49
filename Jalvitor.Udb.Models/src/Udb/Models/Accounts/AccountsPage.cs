/*
 * Groups deposit, loan and closed accounts for one page on top of BcsData, along with deposit and
 * loan totals that are set on their own rather than computed from the lists.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountsPage : BcsData
    {
        public AccountsPage() { }
        public IEnumerable<Account> DepositAccounts { get; set; }
        public IEnumerable<Account> LoanAccounts { get; set; }
        public IEnumerable<Account> ClosedAccounts { get; set; }
        public decimal TotalAvailableBalanceDeposit { get; set; }
        public decimal TotalOutstandingBalanceLoan { get; set; }
    }
}
