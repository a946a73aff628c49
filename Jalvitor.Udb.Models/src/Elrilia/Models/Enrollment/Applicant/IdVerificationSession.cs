/*
 * Tracks one applicant's identity verification session: its OTP code, counts of sessions and OTP
 * retries, current and optional last step ids, and when it was created and last updated.
 */
using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class IdVerificationSession
    {
        public Guid ApplicantId { get; set; }
        public string OtpCode { get; set; }
        public int SessionsCount { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public int OtpRetryAttempts { get; set; }
        public int CurrentStepId { get; set; }
        public int? LastSessionStepId { get; set; }
    }
}
