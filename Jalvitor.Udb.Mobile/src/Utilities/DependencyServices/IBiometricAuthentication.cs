/*
 * Declares a single method that takes no arguments and returns a BiometricTypeEnum value.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    public interface IBiometricAuthentication
    {
        public BiometricTypeEnum BiometricType();
    }
}
