using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Models.UserDevices;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Enrols this device's biometrics for the signed-in user (the sign-in preferences' biometric switch): the
    /// device's biometric check, then the device paired on the back end with the session's tokens.
    /// </summary>
    public sealed class UdbUserIntegrationClient
    {
        /// <summary>The signed-in session's headers (its token), the pairing's.</summary>
        public IDictionary<string, string> AuthTokens { get; set; }

        /// <summary>
        /// 0 if the enrolment failed, 1 if the device was paired, 2 if it already was, 3 if the biometric check
        /// did not pass (not enrolled or timed out).
        /// </summary>
        public async Task<int?> EnrollUser()
        {
            var fingerPrintService = AppContainer.Instance.Resolve<IFingerPrintService>();
            var check = await fingerPrintService.StartFingerPrintWithKeyReturn();
            if (check?.Status != true)
                return 3;

            var deviceId = fingerPrintService.BiometricsDeviceID();
            if (string.IsNullOrEmpty(deviceId))
                return 0;
            var udbManagerService = AppContainer.Instance.Resolve<IUdbManagerService>();
            if (AuthTokens != null)
                udbManagerService.SetHeaders(AuthTokens);
            var devices = new UdbUserDevicesService(udbManagerService);
            if ((await devices.GetUserDevices(CancellationToken.None) ?? Enumerable.Empty<string>()).Contains(deviceId))
                return 2;
            var response = await devices.AddUserDevice(new BiometricDeviceRequest { DeviceId = deviceId }, CancellationToken.None);
            return response.IsSuccessStatusCode ? 1 : 0;
        }
    }
}
