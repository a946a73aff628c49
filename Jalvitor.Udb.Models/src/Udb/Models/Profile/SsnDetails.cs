/*
 * Holds an SSN, its issue year and issuing state as text, and a verification flag.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class SsnDetails
    {
        public string Ssn { get; set; }
        public string IssueYear { get; set; }
        public string IssuingState { get; set; }
        public bool IsVerified { get; set; }
    }
}
