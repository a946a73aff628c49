using System.Security.Principal;
using Jalvitor.Udb.Models.Accounts.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class BeneficiaryRequest : Beneficiary
    {
        /// <summary>
        /// IsNew adds the entry and MustDelete removes it; with neither set, Id or Key identifies
        /// an existing entry to update.
        /// </summary>
        public bool IsNew { get; set; }
        public bool MustDelete { get; set; }

        /// <summary>The entry's GUID (the answer names it back), its update status and whether the screen found it valid.</summary>
        public string BeneficiaryGuidId { get; set; }
        public string UpdateStatus { get; set; }
        public bool IsValid { get; set; }
    }
}
