/*
 * Carries what registering an applicant needs: identity and lead ids, login, organization, branch,
 * applicant type, state, status and application type ids, the disclosures, wanted product codes,
 * UTM codes and personal data.
 */
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.Application;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.Enrollment.Application
{
    public sealed class Register
    {
        public int IdentityId { get; set; }
        public string LeadId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int BranchId { get; set; }
        public int ApplicantTypeId { get; set; }
        public int StateId { get; set; }
        public int StatusId { get; set; }
        public int ApplicationTypeId { get; set; }

        /// <summary>
        /// Json.NET writes and reads this list under the exact name "disclosures", whatever name
        /// the other properties get.
        /// </summary>
        [JsonProperty("disclosures")]
        public List<DetailDisclosure> Disclosures { get; set; }
        public List<string> ProductCodes { get; set; }
        public List<UtmCode> UtmCodes { get; set; }
        public string ApplicationTypeName { get; set; }
        public PersonalData PersonalData { get; set; }
    }

    /// <summary>
    /// One UTM code as a code and value pair; ConsumerLegacyRequest uses the same type.
    /// </summary>
    public sealed class UtmCode
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
