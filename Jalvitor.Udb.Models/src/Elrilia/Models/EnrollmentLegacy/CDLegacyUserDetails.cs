/*
 * Holds a legacy user's application and identity ids, application status, and user type, state and
 * subtype, all as integers.
 */
namespace Jalvitor.Elrilia.Models.EnrollmentLegacy
{
    public sealed class CDLegacyUserDetails
    {
        public int ApplicationId { get; set; }
        public int ApplicationStatusId { get; set; }
        public int IdentityUserId { get; set; }
        public int UserType { get; set; }
        public int UserState { get; set; }
        public int UserSubType { get; set; }
    }
}
