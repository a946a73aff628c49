using System;
using Calnezo.Integration.Fingerprint.Abstractions;
using Caltavex.Fingerprint.iOS;


namespace Calnezo.Integration.Fingerprint
{
    /// <summary>
    /// Cross platform CrossFingerprint implementations
    /// </summary>
    public sealed class CrossFingerprint
    {
        /// <summary>
        /// PublicationOnly lets concurrent first reads each build an instance; only one is
        /// published, and a constructor exception is not cached, so the next read retries.
        /// </summary>
        static Lazy<IFingerprint> implementation = new Lazy<IFingerprint>(() => new FingerprintImplementation(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Gets whether the plugin is supported on this platform
        /// </summary>
        public static bool IsSupported => true;

        /// <summary>
        /// Current Fingerprint CrossFingerprint plugin implementation for Calnezo.Integration.Fingerprint
        /// </summary>
        public static IFingerprint Current
        {
            get
            {
                var ret = implementation.Value;
                // The factory here never returns null, so this throw only fires if the factory
                // changes to return null.
                if (ret == null)
                {
                    throw new NotImplementedException("This functionality is not implemented in the portable version of this assembly.  You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
                }
                return ret;
            }
        }
    }
}
