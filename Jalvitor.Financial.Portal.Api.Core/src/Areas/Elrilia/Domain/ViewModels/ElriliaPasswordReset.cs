using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels
{
    /// <summary>
    /// The password reset's look-up of a user: whom the codes go to (e-mail, cell phone), the
    /// highest step of an earlier reset the user passed, and the code that reset was given.
    /// </summary>
    public sealed class ElriliaResetPasswordResponse
    {
        public string Username { get; set; }
        public string Email { get; set; }
        public string CellPhoneNumber { get; set; }
        public int HighestStepCompleted { get; set; }
        public string Otp { get; set; }
    }

    /// <summary>A code sent for the reset, and how many codes the user was sent so far.</summary>
    public sealed partial class ElriliaOtpChallengeResponse
    {
        public string Otp { get; set; }
        public int ChallengeAttempts { get; set; }
    }

    /// <summary>An earlier reset's confirmed step, with the codes sent in it.</summary>
    public sealed class ElriliaConfirmPasswordResetResponse
    {
        public int ChallengeAttempts { get; set; }
    }

    /// <summary>Asks for a reset code for the user; the delivery method is set by the call that sends it.</summary>
    public sealed class ElriliaForgotPasswordOtpRequest : MultiFactorRequest
    {
        public ElriliaForgotPasswordOtpRequest(string username) => UserName = username;
    }
}
