using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// The values the biometrics prompt is opened with (its log details, then whether the
    /// intercepts opened it), and the names and texts it reads: the flows it hands the sign-in
    /// preferences, the buttons it logs, the vertical and the animations, the device's biometry,
    /// and the texts of the app's text store (null while it holds none).
    /// </summary>
    public sealed partial class BiometricsInterceptPageViewModel
    {
        public object[] Args { private get; set; } = new object[0];

        private static class InterceptorConstants
        {
            public static class NotificationFlows
            {
                public const string InterceptorsFlow = nameof(InterceptorsFlow);
                public const string BiometricsSignInFlow = nameof(BiometricsSignInFlow);
            }
        }

        private static class GlobalConstants
        {
            public static class Screens
            {
                public const string LATER_BUTTON = nameof(LATER_BUTTON);
                public const string CLOSE_BUTTON = nameof(CLOSE_BUTTON);
            }
        }

        private static class VerticalNamesConstants
        {
            public const string FlowPiItlmDistributorFa = nameof(FlowPiItlmDistributorFa);
        }

        private static class ImagesConstants
        {
            public const string SegBiometricsAnimation = "seg_biometrics_animation.json";
            public const string BiometricsAnimation = "biometrics_animation.json";
        }

        private static class BiometicType
        {
            public static Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.BiometricTypeEnum BioMetricType => ViewModelLocator.Resolve<IBiometricAuthentication>().BiometricType();
        }

        private static class BiometricsConstants
        {
            public static string BiometricsUninterceptHeader => Text(nameof(BiometricsUninterceptHeader));
            public static string BiometricsUninterceptDescription => Text(nameof(BiometricsUninterceptDescription));
            public static string UserSettingsAllow => Text(nameof(UserSettingsAllow));
            public static string UserSignInBiometric => Text(nameof(UserSignInBiometric));
            public static string UserChangePasswordBiometricEnable => Text(nameof(UserChangePasswordBiometricEnable));

            private static string Text(string key) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(key) ?? string.Empty;
        }

        private static class Constants
        {
            public static string Fingerprint => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Fingerprint));
        }
    }
}
