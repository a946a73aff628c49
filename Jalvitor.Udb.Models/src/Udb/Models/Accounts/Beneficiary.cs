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

        /// <summary>
        /// The entry as the account's beneficiaries screen reads and saves it: its number and GUID
        /// with the bank, the account, the person, the share in percent, the relationship chosen and
        /// the status of its last update.
        /// </summary>
        public int BeneficiaryNumber { get; set; }
        public string GuidId { get; set; }
        public int BankAccountId { get; set; }
        public string BeneficiaryName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ChaseCustomerId { get; set; }
        public System.DateTime? BirthDate { get; set; }
        public string Ssn { get; set; }
        public int BeneficiaryRatioPercent { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object>> RelationshipTypeCode { get; set; }
        public string UpdatedStatus { get; set; }
    }
}
