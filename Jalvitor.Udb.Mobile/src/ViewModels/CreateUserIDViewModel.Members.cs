using System;
using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The new user ID screen's members no file holds: its submit, its back, its service failures and its logger, and the
    /// user name's format check.
    /// </summary>
    public sealed partial class CreateUserIDViewModel
    {
        private readonly TypeLogger _logger = typeof(CreateUserIDViewModel).GetLogger();

        /// <summary>
        /// A taken user ID is told under the name; otherwise the sign-up keeps the name and the password chosen (where the
        /// screen reads them back), signs the user's name on and goes on to the security questions.
        /// </summary>
        private async void SubmitButtonAction()
        {
            try
            {
                if (IsUserExists)
                {
                    UserNameError = string.IsNullOrEmpty(UserNameError) ? UserName : UserNameError;
                    SubmitButtonEnable = false;
                    return;
                }

                _cacheService.UserName = UserName;
                _cacheService.UserPass = Password;
                _cacheService.UserNameError = null;
                SaveUsername(UserName);
                SignInButtonAction();
                await _navigationService.NavigateAsync(nameof(Pages.RegistrationSecurityQuestionPage), new System.Collections.Generic.Dictionary<string, object> { { Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.UsernameChangePassword, UserName } });
            }
            catch (Exception exception)
            {
                await HandleApiExceptionResponse(exception);
            }
        }

        private async void GoBack() => await _navigationService.GoBack();

        private Task HandleApiExceptionResponse(Exception exception) => _errorService.HandleAPIError(exception);

        /// <summary>The user name's format check: the one the security service applies (1 to 20 letters, digits and . _ @ -).</summary>
        private static class Utils
        {
            public static bool CheckUserNameValidation(string userName) => AppContainer.Instance.Resolve<ISecurityService>().ValidateUserName(userName);
        }
    }
}
