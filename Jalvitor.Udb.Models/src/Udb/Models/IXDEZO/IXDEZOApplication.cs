/*
 * Describes an application as plain settable fields: the identity, organization, branch, firm and
 * rep code, product codes, vesting type, API source, account number, UTM codes and disclosures. It
 * holds no logic.
 */
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class IXDEZOApplication
    {
        public int IdentityId { get; set; }
        public string OrganizationName { get; set; }
        public string BranchName { get; set; }
        /// <summary>
        /// ProductCodes, UtmCodes and Disclosures are sequences with no default, so they stay null
        /// unless set.
        /// </summary>
        public IEnumerable<string> ProductCodes { get; set; }
        public string RepCode { get; set; }
        public string VestingType { get; set; }
        public string APISource { get; set; }
        public string FirmName { get; set; }
        /// <summary>
        /// A bool, so it is false when unset.
        /// </summary>
        public bool IsOnlyODL { get; set; }
        public string AccountNumber { get; set; }
        public IEnumerable<UtmCode> UtmCodes { get; set; }
        public IEnumerable<DetailDisclosure> Disclosures { get; set; }
    }
}
