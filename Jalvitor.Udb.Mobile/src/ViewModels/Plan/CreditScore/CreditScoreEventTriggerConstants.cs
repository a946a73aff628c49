namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The page-trigger events of the credit score enrolment: the overview reloaded, the first identity
    /// questions opened, the member enrolled (the questions answered).
    /// </summary>
    public static class CreditScoreEventTriggerConstants
    {
        public const string ReloadOverviewPageCreditScoreEvnType = nameof(ReloadOverviewPageCreditScoreEvnType);
        public const string NavigateToInitialQACreditScoreEvnType = nameof(NavigateToInitialQACreditScoreEvnType);
        public const string EnrolledCreditScoreEvnType = nameof(EnrolledCreditScoreEvnType);
    }
}
