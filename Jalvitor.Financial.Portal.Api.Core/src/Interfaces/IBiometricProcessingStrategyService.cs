using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Turns a biometric sign-in into an ordinary sign-in request, and checks the device it came
    /// from against the identity server's answer.
    /// </summary>
    public interface IBiometricProcessingStrategyService
    {
        AuthRequestViewModel BuildAuthRequest(AuthRequestViewModel vm);

        void ValidateBiometricDevice(Jalvitor.Identity.Client.Models.AuthenticateRequest authRequest);
    }
}
