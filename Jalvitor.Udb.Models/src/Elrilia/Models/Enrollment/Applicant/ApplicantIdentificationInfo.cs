/*
 * Keeps an applicant's identification in flat form: the DL expiry and issue dates, number, state
 * and state name, plus optional ids for the identification's address and type, the type's name and
 * the applicant's id.
 */
using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantIdentificationInfo
    {
        public DateTime? DLExpire { get; set; }

        public DateTime? DLIssued { get; set; }

        public string DLNum { get; set; }

        public string DLState { get; set; }

        public int? IdentificationAddressId { get; set; }

        public int? IdentificationTypeId { get; set; }

        public string IdentificationTypeName { get; set; }

        public Guid? ApplicantId { get; set; }
        public string DLStateName { get; set; }
    }
}
