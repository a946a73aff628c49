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

        /// <summary>
        /// The sheet's enrolment: the sheet closes and the enrolment's overview opens; once its
        /// questions are answered the page that opened the sheet hears that the member is enrolled.
        /// </summary>
        public System.Windows.Input.ICommand EnrollCommand => new Xamarin.Forms.Command(async () =>
        {
            Xamarin.Forms.MessagingCenter.Unsubscribe<CreditScoreEnrollQuestionsVerificationViewModel>(this, CreditScoreEventTriggerConstants.EnrolledCreditScoreEvnType);
            Xamarin.Forms.MessagingCenter.Subscribe<CreditScoreEnrollQuestionsVerificationViewModel>(this, CreditScoreEventTriggerConstants.EnrolledCreditScoreEvnType, sender =>
            {
                Xamarin.Forms.MessagingCenter.Unsubscribe<CreditScoreEnrollQuestionsVerificationViewModel>(this, CreditScoreEventTriggerConstants.EnrolledCreditScoreEvnType);
                UpdateContentSheetStatusOnCloseAction?.Invoke(this, true);
            });
            await _navigationService.PopModalAsync();
            await _navigationService.NavigateToAsync<CreditScoreEnrollOverviewViewModel>();
        });
    }
}
