/*
 * Plain settable record of an account number and a Cif value, stamped with a DecisionsDataDate.
 */
using System;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class RewardsCheckingAccount
    {
        public DateTime DecisionsDataDate { get; set; }
        public string Cif { get; set; }
        public string AccountNumber { get; set; }
    }
}
