using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Base.Util;
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Foundation;
    using global::System;

    /// <summary>
    /// The iOS agent's configuration: the DTX* settings of the app's Info.plist (the keys of PropertyConstants, which
    /// the build can inject), and the extra beacon settings a caller gives.
    /// </summary>
    internal sealed class AgentConfiguration : Configuration
    {
        private readonly NSDictionary additionalBeaconConfig;

        public AgentConfiguration() : this(null)
        {
        }

        public AgentConfiguration(NSDictionary additionalBeaconConfig)
        {
            this.additionalBeaconConfig = additionalBeaconConfig;
        }

        private static NSDictionary Settings
        {
            get { return NSBundle.MainBundle.InfoDictionary; }
        }

        /// <summary>
        /// The native agent can start on its own when the Info.plist names the application and the beacon.
        /// </summary>
        internal static bool IsNativeConfigurationAvailable
        {
            get
            {
                return (Has(PropertyConstants.APP_ID_PROP) || Has(PropertyConstants.APP_ID_CONFIG))
                    && (Has(PropertyConstants.BEACON_URL_PROP) || Has(PropertyConstants.BEACON_URL_CONFIG));
            }
        }

        internal static bool IsAutoStartConfigured
        {
            get { return Flag(PropertyConstants.AUTO_START, true); }
        }

        /// <summary>
        /// Crashes are caught by the Xamarin handler only when crash reporting and the Xamarin handler are both on.
        /// </summary>
        internal static bool IsCrashReportingEnabled
        {
            get { return Flag(PropertyConstants.CRASH_REPORTING, true) && Flag(PropertyConstants.XAMARIN_HANDLER, true); }
        }

        internal static bool IsInstantCrashReportingEnabled
        {
            get { return Flag(PropertyConstants.INSTANT_CRASH_REPORTING, false); }
        }

        internal static bool WebRequestTracing
        {
            get { return Flag(PropertyConstants.WEB_REQUEST_TIMING, true); }
        }

        /// <summary>
        /// Starts the native agent with the Info.plist settings.
        /// </summary>
        internal static void TakeOverConfiguration()
        {
            DTXAgent.Startup(new AgentConfiguration());
        }

        internal NSDictionary GetAdditionalBeaconConfig()
        {
            return this.additionalBeaconConfig;
        }

        /// <summary>
        /// The settings the native web request tracing reads.
        /// </summary>
        internal NSDictionary WebRequestTracingConfig
        {
            get
            {
                return NSDictionary.FromObjectsAndKeys(
                    new object[] { WebRequestTracing, Flag(PropertyConstants.ALLOW_ANY_CERT, false) },
                    new object[] { PropertyConstants.WEB_REQUEST_TIMING, PropertyConstants.ALLOW_ANY_CERT });
            }
        }

        private static bool Has(string key)
        {
            return Settings[key] != null;
        }

        /// <summary>
        /// A boolean setting: a number, or the text true/false; the fallback when absent or unreadable.
        /// </summary>
        private static bool Flag(string key, bool fallback)
        {
            NSObject value = Settings[key];
            if (value is NSNumber number)
            {
                return number.BoolValue;
            }
            bool flag;
            return value != null && Boolean.TryParse(value.ToString(), out flag) ? flag : fallback;
        }
    }
}
