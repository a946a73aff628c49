/*
 * Returns the application number, plus a user that carries only the legacy application id.
 */
namespace Jalvitor.Elrilia.Models.EnrollmentLegacy
{
    public sealed partial class ConsumerLegacyResponse
    {
        public LegacyUser User { get; set; }
        public string ApplicationNumber { get; set; }
    }

    public sealed class LegacyUser
    {
        public int ApplicationId { get; set; }
    }
}
