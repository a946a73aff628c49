using System;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The questions as a sheet of the plan's credit score enrolment: what it tells the plan page
    /// when it closes.
    /// </summary>
    public sealed partial class CreditScoreEnrollQuestionsVerificationViewModel
    {
        public Action<CreditScoreEnrollQuestionsVerificationViewModel, bool> UpdateContentSheetStatusOnCloseAction { get; set; }
    }
}
