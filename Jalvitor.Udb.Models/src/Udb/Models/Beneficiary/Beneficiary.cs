/*
 * A plain data holder for one beneficiary, with its share as a whole-number Percent and the
 * accounts listed with it.
 */
using System.Collections.Generic;
using Account = Jalvitor.Udb.Models.Accounts.Account;

namespace Jalvitor.Udb.Models.Beneficiary
{
    public sealed class Beneficiary
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Relationship { get; set; }
        public string Identity { get; set; }
        public int Percent { get; set; }
        public IEnumerable<Account> Accounts { get; set; }
    }
}
