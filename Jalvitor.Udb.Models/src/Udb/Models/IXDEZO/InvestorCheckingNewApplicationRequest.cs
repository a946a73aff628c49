/*
 * Holds the inputs for a new investor checking application: the identity id, organization, branch,
 * firm and rep it goes through, the product codes and vesting type wanted, plus UTM codes and
 * disclosures.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    using System.Collections.Generic;

    /// <summary>
    /// Object to represent InvestorCheckingNewApplicationRequest.
    /// </summary>
    public sealed class InvestorCheckingNewApplicationRequest
    {
        public int IdentityId { get; set; }
        
        public string OrganizationName { get; set; }

        public string BranchName { get; set; }

        /// <summary>
        /// The collections have no initializer, so each stays null unless a caller sets it.
        /// </summary>
        public IEnumerable<string> ProductCodes { get; set; }

        public string RepCode { get; set; }

        public string VestingType { get; set; }

        public string ApiSource { get; set; }

        public string FirmName { get; set; }

        public bool IsOnlyOdl { get; set; }

        public string AccountNumber { get; set; }

        public IEnumerable<UtmCode> UtmCodes { get; set; }

        public IEnumerable<Disclosure> Disclosures { get; set; }
    }
}
