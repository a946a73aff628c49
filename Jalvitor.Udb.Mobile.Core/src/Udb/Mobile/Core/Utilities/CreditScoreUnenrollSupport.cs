namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The unenrolment's request: the account option the member leaves (none: the whole service).
    /// </summary>
    public sealed class UnErollCreditScoreRequest
    {
        public string AccountOption { get; set; }
    }

    /// <summary>
    /// The app's record of whether the member is enrolled in credit score monitoring, as the
    /// enrolment and unenrolment screens last set it.
    /// </summary>
    public sealed class CreditScoreControlFlowGuardian
    {
        public static CreditScoreControlFlowGuardian Instance { get; } = new CreditScoreControlFlowGuardian();

        public bool? EnrollStatusFlag { get; private set; }

        public void SetEnrollStatusFlag(bool enrolled) => EnrollStatusFlag = enrolled;
    }
}
