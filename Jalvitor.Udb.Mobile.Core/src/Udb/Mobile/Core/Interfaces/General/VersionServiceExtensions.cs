using System;
using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public static class VersionServiceExtensions
    {
        /// <summary>
        /// The preference that holds the lowest app version the bank still serves.
        /// </summary>
        public const string MinimumAppVersionKey = "MinimumAppVersion";

        /// <summary>
        /// True when the installed version is below the lowest version the bank still serves; false
        /// while no minimum is known or either version is not a version number.
        /// </summary>
        public static bool IsAppVersionOutDated(this IVersionService versionService)
        {
            return Version.TryParse(Preferences.Get(MinimumAppVersionKey, string.Empty), out var minimum)
                && Version.TryParse(versionService.CurrentVersion, out var current)
                && current < minimum;
        }
    }
}
