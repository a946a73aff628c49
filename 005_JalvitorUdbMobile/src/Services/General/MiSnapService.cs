using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Calnezo.Integration.MiSnap.Abstractions;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class MiSnapService : IMiSnapService
    {
        /// <summary>
        /// Sets the two licence keys for the scanner before it is used.
        /// </summary>
        public void SetLicense()
        {
            CrossMiSnap.SetConfigurationProperties("MISNAP_LICENSE_KEY_PLACEHOLDER", "MISNAP_SECONDARY_LICENSE_KEY_PLACEHOLDER");
        }
    }
}
