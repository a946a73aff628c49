using System;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The credit score sheet as the plan's credit score tile opens it for a member not enrolled:
    /// the enrolment's question and e-mail confirmation sheets it leads to, and what each tells the
    /// page when it closes.
    /// </summary>
    public sealed partial class CreditScoreViewModel
    {
        public Action<CreditScoreViewModel, bool> UpdateContentSheetStatusOnCloseAction { get; set; }

        public CreditScoreEnrollQuestionsVerificationViewModel EnrollQuestionsVerificationViewModel { get; set; }

        public CreditScoreViewModel EnrollEmailConfirmationViewModel { get; set; }
    }
}
