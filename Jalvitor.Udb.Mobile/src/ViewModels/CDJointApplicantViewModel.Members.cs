using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The joint applicant screen's banner (its icon, text and whether it shows), its agreement
    /// check, its way back or on, and its e-mail check against the primary applicant's.
    /// </summary>
    public sealed partial class CDJointApplicantViewModel
    {
        private string _redCircleIconSource;
        private bool _redErrorViewEnable;
        private string _errorMessageText;
        private bool _isIAgreeChecked;

        public string RedCircleIconSource { get => _redCircleIconSource; set => SetProperty(ref _redCircleIconSource, value); }
        public bool RedErrorViewEnable { get => _redErrorViewEnable; set => SetProperty(ref _redErrorViewEnable, value); }
        public string ErrorMessageText { get => _errorMessageText; set => SetProperty(ref _errorMessageText, value); }
        public bool IsIAgreeChecked { get => _isIAgreeChecked; set => SetProperty(ref _isIAgreeChecked, value); }

        /// <summary>
        /// The back button's tag goes back; any other goes on in the application's workflow.
        /// </summary>
        private Task ManageNavigation(string applicationId, string navigationTag)
            => navigationTag == "OnBackButton" ? _navigationService.NavigateBackAsync() : _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);

        /// <summary>
        /// Whether the joint applicant's e-mail is another than the primary applicant's.
        /// </summary>
        private bool VerifyEmail(string email)
            => !string.Equals(email?.Trim(), _primaryApplicantInfo?.Person?.Email?.Trim(), StringComparison.OrdinalIgnoreCase);
    }
}
