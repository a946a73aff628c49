namespace Jalvitor.Udb.Models.Enrollment
{
    /// <summary>
    /// The statuses an application in the list (AllApplicationsResponse.ApplicationStatus) is
    /// compared with.
    /// </summary>
    public static class ApplicationStatus
    {
        public const string Pending = nameof(Pending);
        public const string PendingFunding = nameof(PendingFunding);
        public const string PendingActivation = nameof(PendingActivation);
    }
}
