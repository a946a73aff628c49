namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The route of the enrolment's verification questions (the page <c>CreditScoreEnrollQuestionsVerification</c>),
    /// the step after the enrolment's overview.
    /// </summary>
    public static class CreditScoreEnrollQuestionsVerificationPage
    {
        public const string RouteName = nameof(CreditScoreEnrollQuestionsVerificationPage);
    }
}
