/*
 * Holds the string keys for agent settings, such as log level, application id, beacon URL, crash
 * reporting, user opt-in, auto start, action timing and web request timing, as compile-time
 * constants that can be read without an instance. The application id and beacon URL each have two
 * keys.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Base.Util
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text;

    /// <summary>
    /// Constansts for properties that can be injected via MSBuild
    /// </summary>
    internal sealed class PropertyConstants
    {
        internal const string LOG_LEVEL = "DTXLogLevel";
        /// <summary>
        /// These two keys differ only in letter case ("Id" against "ID"), so a case-sensitive
        /// lookup treats them as two separate entries.
        /// </summary>
        internal const string APP_ID_CONFIG = "DTXApplicationId";
        internal const string APP_ID_PROP = "DTXApplicationID";
        /// <summary>
        /// Same case-only difference as the application id pair: "Url" against "URL".
        /// </summary>
        internal const string BEACON_URL_CONFIG = "DTXBeaconUrl";
        internal const string BEACON_URL_PROP = "DTXBeaconURL";
        internal const string CRASH_REPORTING = "DTXCrashReportingEnabled";
        internal const string INSTANT_CRASH_REPORTING = "DTXInstantCrashReportingEnabled";
        internal const string ALLOW_ANY_CERT = "DTXAllowAnyCert";
        internal const string USER_OPT_IN = "DTXUserOptIn";
        internal const string AUTO_START = "DTXAutoStart";
        internal const string ACTION_TIMEOUT_MILLI = "DTXAutoActionTimeoutMilliseconds";
        internal const string ACTION_MAX_DURATION_MILLI = "DTXAutoActionMaxDurationMilliseconds";
        internal const string INSTRUMENT_AUTO_UA = "DTXInstrumentAutoUserAction";
        internal const string FLAVOR = "DTXFlavor";
        internal const string XAMARIN_HANDLER = "DTXCrashHandlerXamarin";
        internal const string WEB_REQUEST_TIMING = "DTXInstrumentWebRequestTiming";

        public PropertyConstants()
        {
        }
    }
}
