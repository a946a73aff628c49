/*
 * Carries the data of one product application as plain properties with no logic or checks: product
 * codes, organization and branch ids, application type, chosen account products, and the ids that
 * tie the application to an enrollment, a credential and a profile.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed class ApplicationProduct
    {
        private string utmCodes;
        private bool bootStrap;
        private string application;
        private int branchId;
        private IEnumerable<string> productCodes;
        private int organizationId;
        private int applicationType;
        private string organization;
        private bool sso;
        public string UtmCodes { set => utmCodes = value; }
        public bool BootStrap { set => bootStrap = value; }
        public string ApplicationTypeName { set => application = value; }
        public int BranchId { set => branchId = value; }
        /// <summary>
        /// Returns the same sequence reference it was given; if that is a lazy query, every
        /// enumeration runs it again.
        /// </summary>
        public IEnumerable<string> ProductCodes { get => productCodes; set => productCodes = value; }
        public int OrganizationId { get => organizationId; set => organizationId = value; }
        public int ApplicationTypeId { get => applicationType; set => applicationType = value; }
        public string Organization { get => organization; set => organization = value; }
        public bool Sso { set => sso = value; }
        public string ApplicationName { get; set; }
        public string ProductType { get; set; }

        /// <summary>The products applied for, the enrollment's product id and the credential and profile the application is bound to (the SSN step).</summary>
        public bool? Checking { get; set; }
        /// <summary>
        /// Like Checking, Savings and IsCD are nullable, so null stays distinct from false and has
        /// to be handled before they are read as plain bools.
        /// </summary>
        public bool? Savings { get; set; }
        public bool? IsCD { get; set; }
        public int EnrollmentProductId { get; set; }
        public System.Guid ApplicationId { get; set; }
        public int? CredentialIdRef { get; set; }
        public System.Guid? ProfileGuidRef { get; set; }
    }
}
