namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment
{
    /// <summary>
    /// The statuses of an application as the back end names them; the view models compare a status
    /// with a member's name (ToString()).
    /// </summary>
    public enum ApplicationStatusEnum
    {
        ADDITIONAL_DOCUMENTS_REQUIRED,
        APPLYING,
        APPROVED,
        CANCELED,
        DECISION_IN_PROCESS,
        DECISION_NOT_STARTED,
        DECLINE,
        ONLINE_DECLINED,
        PENDING,
        REJECTED,
        REMOVED,
        SUCESSFUL,
        SYSTEM_FAILURE,
        WITHDRAW,
        WITHDRAWING,
        WORKFLOW
    }
}
