using Jalvitor.Udb.Models.Enrollment.Organization;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// What the enrollment's screens share while the app runs: the organization chosen.
    /// </summary>
    public static class SharedData
    {
        public static OrganizationData OrganizationDataInstance { get; } = new OrganizationData();
    }

    /// <summary>The organization the member's flow works with (its promo code's).</summary>
    public sealed class OrganizationData
    {
        public Organization ActiveOrganization { get; set; }
    }
}
