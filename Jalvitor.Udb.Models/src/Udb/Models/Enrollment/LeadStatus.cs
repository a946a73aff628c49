namespace Jalvitor.Udb.Models.Enrollment
{
    /// <summary>
    /// The statuses of an application (AllApplicationsResponse.StatusEnumValue / StatusDisplay).
    /// </summary>
    public enum LeadStatus
    {
        InProgress,
        DocuSignSent,
        InVerification,
        OnHold,
        UmaticUploaded,
        Deficient,
        InitialApproval,
        UnderWriting
    }
}
