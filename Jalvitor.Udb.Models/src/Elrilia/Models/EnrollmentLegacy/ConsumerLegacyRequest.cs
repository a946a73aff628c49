/*
 * Sends one applicant's consumer request to the legacy flow: its source type id and source, brand,
 * product list, affiliate code, and UtmCode pairs shared with Register.
 */
using System.Collections.Generic;
using Jalvitor.Elrilia.Models.Enrollment.Application;

namespace Jalvitor.Elrilia.Models.EnrollmentLegacy
{
    public sealed class ConsumerLegacyRequest
    {
        public int SourceTypeId { get; set; }
        public List<string> Products { get; set; }
        public List<UtmCode> UtmCodes { get; set; }
        public int BrandId { get; set; }
        public System.Guid ApplicantId { get; set; }
        public string AffiliateCode { get; set; }
        public string Source { get; set; }
    }
}
