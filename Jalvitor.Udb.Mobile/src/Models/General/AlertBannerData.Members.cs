using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>
    /// The error banner's content as the sign-in screens fill it: where it shows, its kind, its
    /// message and its buttons' texts and commands.
    /// </summary>
    public sealed partial class AlertBannerData
    {
        public AlertBannerModules AlertBannerModule { get; set; }
        public ErrorType Type { get; set; }
        public string ErrorMessage { get; set; }
        public string MessageText { get; set; }
        public ICommand ErrorActionCommand { get; set; }
        public ICommand ErrorClosedCommand { get; set; }
        public string ErrorActionTextButton { get; set; }
        public string ContinueLabel { get; set; }
        public string SuccessLabel { get; set; }
        public ICommand ForgotUsernameErrorCommand { get; set; }
    }

    /// <summary>Where an alert banner shows.</summary>
    public enum AlertBannerModules
    {
        AlertModule
    }

    /// <summary>The kind of an error banner.</summary>
    public enum ErrorType
    {
        Main
    }

    /// <summary>What was pressed on an alert banner (sent as the "AlertBannerAction" message).</summary>
    public enum AlertBannerAction
    {
        ActionButton
    }

    /// <summary>The one-time code's tokens the code screen hands on: the password reset's and the question's.</summary>
    public sealed class OTPParam2
    {
        public OTPTokens OTP { get; set; }
    }

    public sealed class OTPTokens
    {
        public System.Guid? RequestToken { get; set; }
        public System.Guid? UserSecurityQuestionRequestToken { get; set; }
    }
}
