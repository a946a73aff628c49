/*
 * Gives shared code one lazily created IMiSnap: Current returns it or throws
 * NotImplementedException when none exists, IsSupported reports whether one exists without
 * throwing, and SetConfigurationProperties stores a key and forwards keys to it. The first read of
 * either property runs CreateMiSnap.
 */
using System;
using System.Runtime.CompilerServices;

namespace Calnezo.Integration.MiSnap
{
	using Xamarin;
	using Xamarin.Forms;
	using Abstractions;

    public sealed class CrossMiSnap
    {

        /// <summary>
        /// Current plugin implementation to use
        /// </summary>
        public static IMiSnap Current
        {
            get
            {
                var ret = implementation.Value;
                if (ret == null)
                {
                    throw new NotImplementedException(string.Concat("This functionality is not implemented in the portable version of this assembly.  You should reference the MiSnapPlugin NuGet package from your main application project in order to reference the platform-specific implementation."));
                }
                return ret;
            }
        }

        /// <summary>
        /// Write-only; the value is kept in the static licenseKey field.
        /// </summary>
        public static string LicenseKey { [MethodImpl(MethodImplOptions.NoInlining)] set { Calnezo.Integration.MiSnap.CrossMiSnap.licenseKey = value; } }

        /// <summary>
        /// Keeps the licence key and hands the implementation each key it is given (the document
        /// capture's, then the secondary one).
        /// </summary>
        public static void SetConfigurationProperties(string licenseKey, string secondaryLicenseKey)
        {
            LicenseKey = licenseKey;
            // Current is read after the key is stored, so if it throws, licenseKey stays set.
            Current.SetLicense(licenseKey);
            Current.SetLicense(secondaryLicenseKey);
        }

        public static bool IsSupported { [MethodImpl(MethodImplOptions.NoInlining)] get { return implementation.Value != null; } }

        /// <summary>
        /// PublicationOnly lets concurrent first readers each run CreateMiSnap but publishes only
        /// one result, and a factory exception is not cached, so a later read retries.
        /// </summary>
        static Lazy<IMiSnap> implementation = new Lazy<IMiSnap>(() => CreateMiSnap(), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        static string licenseKey;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CrossMiSnap()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CrossMiSnap()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static IMiSnap CreateMiSnap()
        {
            return new MiSnapImplementation();
        }
    }
}
