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
    }
}
