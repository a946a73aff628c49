namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// An application's state as the decision model maps it (the back end's status names).
    /// </summary>
    public enum ApplicationStatusStateCD
    {
        Accepted,
        Declined,
        Pending,
        Referred,
        SubmissionError,
        StageError,
        Approved,
        FundingCompleted,
        Funding
    }

    /// <summary>
    /// A decision's reason, as the decision model is built with when none is known.
    /// </summary>
    public enum ApplicationDecisionReason
    {
        Undefined
    }

    /// <summary>
    /// The decision reasons' texts as the back end sends them (each its name).
    /// </summary>
    public static class ApplicationDecisionReasonStr
    {
        public const string Undefined = nameof(Undefined);
        public const string Accepted = nameof(Accepted);
        public const string Declined = nameof(Declined);
        public const string CreditScore = nameof(CreditScore);
        public const string IdVerification = nameof(IdVerification);
        public const string AccountVerified = nameof(AccountVerified);
        public const string ChexSystemTransunion = nameof(ChexSystemTransunion);
        public const string ChexSystemSynaptic = nameof(ChexSystemSynaptic);
        public const string ChexSytemSynapticTransunion = nameof(ChexSytemSynapticTransunion);
        public const string SubmissionError = nameof(SubmissionError);
        public const string StageError = nameof(StageError);
        public const string ApprovedPendingFunding = nameof(ApprovedPendingFunding);
        public const string FundingCompleted = nameof(FundingCompleted);
        public const string Funding = nameof(Funding);
    }
}
