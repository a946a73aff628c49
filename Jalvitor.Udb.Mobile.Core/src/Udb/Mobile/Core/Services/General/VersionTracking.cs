using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// The app's version history for the services of this namespace, in place of Xamarin.Essentials'
    /// VersionTracking, which has no implementation on this platform. The current version and build are
    /// the started program's assembly version and file version; the versions and builds launched so far
    /// are kept in this namespace's preferences store. The first use records this launch.
    /// </summary>
    public static class VersionTracking
    {
        const string SharedName = "Jalvitor.VersionTracking";
        const string VersionsKey = "VersionTracking.Versions";
        const string BuildsKey = "VersionTracking.Builds";

        static readonly List<string> _versions;
        static readonly List<string> _builds;

        static VersionTracking()
        {
            var assembly = Assembly.GetEntryAssembly() ?? typeof(VersionTracking).Assembly;
            CurrentVersion = assembly.GetName().Version?.ToString() ?? string.Empty;
            CurrentBuild = assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version ?? CurrentVersion;

            _versions = Read(VersionsKey);
            _builds = Read(BuildsKey);
            IsFirstLaunchEver = _versions.Count == 0 && _builds.Count == 0;
            IsFirstLaunchForCurrentVersion = !_versions.Contains(CurrentVersion);
            IsFirstLaunchForCurrentBuild = !_builds.Contains(CurrentBuild);
            if (IsFirstLaunchForCurrentVersion)
                _versions.Add(CurrentVersion);
            if (IsFirstLaunchForCurrentBuild)
                _builds.Add(CurrentBuild);
            Preferences.Set(VersionsKey, string.Join("|", _versions), SharedName);
            Preferences.Set(BuildsKey, string.Join("|", _builds), SharedName);
        }

        /// <summary>
        /// Records this launch; the values below are known from the first use on.
        /// </summary>
        public static void Track()
        {
        }

        public static bool IsFirstLaunchEver { get; }
        public static bool IsFirstLaunchForCurrentVersion { get; }
        public static bool IsFirstLaunchForCurrentBuild { get; }
        /// <summary>The first launch ever, so of this version and build too (the report-lost screen's first-launch notes).</summary>
        public static bool IsFirstLaunchForEverything => IsFirstLaunchEver && IsFirstLaunchForCurrentVersion && IsFirstLaunchForCurrentBuild;
        public static string CurrentVersion { get; }
        public static string CurrentBuild { get; }
        public static string PreviousVersion => Previous(_versions, CurrentVersion);
        public static string PreviousBuild => Previous(_builds, CurrentBuild);
        public static string FirstInstalledVersion => _versions.FirstOrDefault();
        public static string FirstInstalledBuild => _builds.FirstOrDefault();
        public static IEnumerable<string> VersionHistory => _versions.ToArray();
        public static IEnumerable<string> BuildHistory => _builds.ToArray();

        /// <summary>
        /// The entry launched before the current one, null when the current one is the first.
        /// </summary>
        static string Previous(List<string> history, string current)
        {
            var index = history.IndexOf(current);
            return index > 0 ? history[index - 1] : null;
        }

        static List<string> Read(string key)
            => Preferences.Get(key, string.Empty, SharedName).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
    }
}
