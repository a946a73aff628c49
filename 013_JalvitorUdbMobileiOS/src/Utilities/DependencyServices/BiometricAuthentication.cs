using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using LocalAuthentication;
using Foundation;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.DependencyServices
{
    public sealed partial class BiometricAuthentication : IBiometricAuthentication
    {
    }
}
