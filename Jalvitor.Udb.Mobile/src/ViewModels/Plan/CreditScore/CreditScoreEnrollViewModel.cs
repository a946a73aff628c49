namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The credit score enrolment page, under the identity questions' sheet: the terms accepted.
    /// </summary>
    public sealed class CreditScoreEnrollViewModel : Core.ViewModels.BaseViewModel
    {
        public bool TermsConditionsAcceptedFlag { get; set; }
    }
}
