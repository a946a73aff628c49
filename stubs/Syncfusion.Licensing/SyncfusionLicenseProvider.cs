// Stand-in for Syncfusion.Licensing (not served here): only the licence registration the app's start calls.
// No key is made here, so no key passes the check: a registered key is kept and recorded as not valid.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        private static readonly object Gate = new object();
        private static string _licenseKey;
        private static bool _isRegistered;

        /// <summary>Records the key the app registers. No key is valid here, so the licence stays not valid.</summary>
        public static void RegisterLicense(string licenseKey)
        {
            lock (Gate)
            {
                _licenseKey = licenseKey;
                _isRegistered = true;
            }
        }

        /// <summary>False: a key was never registered, or was registered and, as every key here, is not valid.</summary>
        public static bool ValidateLicense()
        {
            lock (Gate)
            {
                return _isRegistered && IsValidKey(_licenseKey);
            }
        }

        // No key is issued for this build, so none is accepted.
        private static bool IsValidKey(string licenseKey) => false;
    }
}
