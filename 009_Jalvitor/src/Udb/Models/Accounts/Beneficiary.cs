using System.Security.Principal;
using Jalvitor.Udb.Models.Accounts.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    public class Beneficiary
    {
        /// <summary>
        /// Percent is a whole number, so the shares of one account's beneficiaries add up to 100,
        /// such as 50, 30 and 20.
        /// </summary>
        public int Id { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Relationship { get; set; }
        public string Identity { get; set; }
        public int Percent
        {
            get;
            set;
        }
        /// <summary>The beneficiary's name, phone and share as the account settings show them.</summary>
        public string FullName => Name;
        public string PhoneNumber { get; set; }
        public int PercentOwnership => Percent;
    }
}
