using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class SMSOTPActivationViewModel
    {
        /// <summary>
        /// Checks the code typed for the sign-in's token key with the delivery service (a request
        /// with no code sends a new one): valid or invalid; null when the call failed.
        /// </summary>
        private async Task<VerifyOTPResponse> VerifyOTP(VerifyOTPViewModel request)
        {
            var response = await _alertsPreferencesApiHandler.GetVerificationCodeAsync(new MultifactorRequest
            {
                AuthenticationMethod = Jalvitor.Udb.Models.DeliveryMethod.Enums.DeliveryMethod.SMS,
                OTP = request.otp,
                UserName = request.tokenKey
            });
            return response == null ? null : new VerifyOTPResponse { result = response.Ok ? BaseViewModel.Constants.validOTP : BaseViewModel.Constants.invalidOTP };
        }
    }

    /// <summary>
    /// The screen that confirms the number texts go to (the label and the number); no file gives
    /// its page.
    /// </summary>
    public sealed class SMSOTPDeliveryViewModel : BaseViewModel
    {
    }
}
