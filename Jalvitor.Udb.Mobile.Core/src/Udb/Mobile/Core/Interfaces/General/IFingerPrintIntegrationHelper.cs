using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Biometric sign-in: checks a stored session's biometrics on the device and opens the
    /// biometric sign-in page.
    /// </summary>
    public interface IFingerPrintIntegrationHelper
    {
        Task StartAuthPageAsync();

        Task<BiometricValidation> ValidateIos(string sessionKey);
    }
}
