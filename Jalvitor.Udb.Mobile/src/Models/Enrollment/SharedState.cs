namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>What the enrollment screens share: whether the flow is the joint (co-)applicant's.</summary>
    public static class SharedState
    {
        public static bool FromJointApplicant { get; set; }
    }
}
