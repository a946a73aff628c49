using System.Runtime.CompilerServices;

namespace Calnezo.Integration.MiSnap
{
	using Xamarin;
	using Xamarin.Forms;
	using System.Threading.Tasks;

	using Calnezo.Integration.MiSnap.Abstractions;

    public sealed class MiSnapImplementation : IMiSnap
    {
        int _requestId;
        /// <summary>
        /// Completes with the capture result handed back to shared code.
        /// </summary>
        TaskCompletionSource<MiSnapData> _completionSource;
        /// <summary>
        /// Nullable, so a camera access answer can carry a third state beside granted and denied.
        /// </summary>
        TaskCompletionSource<bool?> _completionSourceCamara;

        private static readonly string _license = "YOUR_MISNAP_LICENSE_KEY";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLicense(string license)
        {
            // A null or empty license returns here before anything else in the method.
            if (string.IsNullOrEmpty(license)) return; 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MiSnapImplementation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MiSnapImplementation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCameraAccessResult(bool isAccessGranted)
        {
        }
    }
}
