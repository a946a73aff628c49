/*
 * Revolving accounts with their total balance, which the list constructor sums from each account's
 * used amount rather than its limit.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbRevolvingAccounts
    {
        public decimal TotalBalance { get; set; }
        public List<UdbRevolvingAccount> UdbRevolvingAccountList { get; set; }

        public UdbRevolvingAccounts(List<UdbRevolvingAccount> accounts)
        {
            // A null list throws; an empty list gives 0.
            TotalBalance = accounts.Sum(account => account.Used);
            UdbRevolvingAccountList = accounts;
        }

        public UdbRevolvingAccounts()
        {
        }

    }
}
