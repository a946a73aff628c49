using System;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The App Center app secrets per platform, taken from the build's environment (none is kept in the code).
    /// </summary>
    public static class AppCenterKey
    {
        public static readonly string Android = System.Environment.GetEnvironmentVariable("APPCENTER_ANDROID_KEY") ?? string.Empty;
        public static readonly string iOS = System.Environment.GetEnvironmentVariable("APPCENTER_IOS_KEY") ?? string.Empty;
    }
}
