namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The route of the enrolment's identity verification step, before its questions.
    /// </summary>
    public static class CreditScoreEnrollIdentityVerificationPage
    {
        public const string RouteName = nameof(CreditScoreEnrollIdentityVerificationPage);
    }
}
