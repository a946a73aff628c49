/*
 * Declares read-only launch and version facts: whether this is the first launch overall, of the
 * current version and of the current build; the current, previous and first-installed version and
 * build strings; and the version and build histories as string sequences. GetVersionNumber is a
 * default member that returns CurrentVersion, and Init is the only other method.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IVersionService
    {
        bool FirstLaunch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        bool FirstLaunchCurrentVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        bool FirstLauchCurrentBuild { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        string CurrentVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>The app's version number (its current version).</summary>
        string GetVersionNumber() => CurrentVersion;
        string CurrentBuild { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        string PreviousVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        string PreviousBuild { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        string FirstInstalledVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        string FirstInstalledBuild { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// VersionHistory and BuildHistory are typed as IEnumerable&lt;string&gt;, so callers get
        /// read-only access and may receive a lazily produced sequence.
        /// </summary>
        IEnumerable<string> VersionHistory { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
        IEnumerable<string> BuildHistory { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Every property here is get-only and Init returns nothing, so Init is the one member
        /// through which a caller can prompt the implementation to set that state up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Init();
    }
}
