/*
 * Reports which biometric kind the device offers by mapping LocalAuthentication's biometry type
 * onto the app's enum.
 */
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using LocalAuthentication;
using Foundation;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.DependencyServices
{
    public sealed partial class BiometricAuthentication : IBiometricAuthentication
    {
        /// <summary>
        /// The kind the device offers; the context knows it once the policy has been evaluated.
        /// </summary>
        public BiometricTypeEnum BiometricType()
        {
            var context = new LAContext();
            // The check's result and error are discarded; the call is made only for its effect on
            // BiometryType.
            context.CanEvaluatePolicy(LAPolicy.DeviceOwnerAuthenticationWithBiometrics, out NSError _);
            switch (context.BiometryType)
            {
                case LABiometryType.FaceId:
                    return BiometricTypeEnum.FaceId;
                case LABiometryType.TouchId:
                    return BiometricTypeEnum.TouchId;
                // Any other value, such as LABiometryType.None, maps to None.
                default:
                    return BiometricTypeEnum.None;
            }
        }
    }
}
