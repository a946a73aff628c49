/*
 * Flags for whether an SSN and a date of birth are on record.
 */
namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Response
{
    public sealed class ValidateSsnDobResponseDto
    {
        public bool HasSsn { get; set; }
        public bool HasDob { get; set; }
    }
}
