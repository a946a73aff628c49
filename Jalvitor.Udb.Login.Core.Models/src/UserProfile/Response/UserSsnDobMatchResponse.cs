/*
 * Separate flags for whether the SSN and the date of birth each matched.
 */
namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Response
{
    public sealed class UserSsnDobMatchResponse
    {
        public bool IsUserMatchedSsn { get; set; }
        public bool IsUserMatchedDob { get; set; }
    }
}
