/*
 * Exposes Xamarin.Essentials version tracking through IVersionService. Every property is a
 * get-only auto-property initialized from VersionTracking when the service is constructed, so each
 * one holds a snapshot. Values read later, including after Init, stay as they were at
 * construction. Init calls VersionTracking.Track.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities;
using System.Collections.Generic;
using Xamarin.Essentials;

using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class VersionService : IVersionService
    {
        /// <summary>
        /// Initializers run before the constructor body, so these reads happen on each new
        /// VersionService, before any Init call on that same instance.
        /// </summary>
        public bool FirstLaunch { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.IsFirstLaunchEver;
        public bool FirstLaunchCurrentVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.IsFirstLaunchForCurrentVersion;
        public bool FirstLauchCurrentBuild { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.IsFirstLaunchForCurrentBuild;
        public string CurrentVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.CurrentVersion;
        public string CurrentBuild { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.CurrentBuild;
        public string PreviousVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.PreviousVersion;
        public string PreviousBuild { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.PreviousBuild;
        public string FirstInstalledVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.FirstInstalledVersion;
        public string FirstInstalledBuild { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.FirstInstalledBuild;
        public IEnumerable<string> VersionHistory { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.VersionHistory;
        public IEnumerable<string> BuildHistory { [MethodImpl(MethodImplOptions.NoInlining)] get; } = VersionTracking.BuildHistory;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {
            // Calling Init after construction does not refresh the snapshot above; a new instance
            // is needed to see values read after Track.
            VersionTracking.Track();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VersionService()
        {
        }
    }
}
