/*
 * Subclass of FacialCaptureDelegate that TakeSelfie installs on the shared facial capture
 * controller, constructed with the selfie request's completion source; the controller reports
 * cancellation, licence status and success through its three overrides.
 */
using System.Runtime.CompilerServices;

namespace Calnezo.Integration.Misnap.iOS.Delegates
{
	using System.Threading.Tasks;

	using Calnezo.Integration.MiSnap.Abstractions;
	using Calnezo.Elrilia.Mobile.iOS.MiSnap;
	using Foundation;

    /// <summary>
    /// Facial capture controller delegate.
    /// </summary>
    internal sealed class FacialCaptureControllerDelegate : FacialCaptureDelegate
    {
        TaskCompletionSource<MiSnapData> _completionSource;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FacialCaptureControllerDelegate(TaskCompletionSource<MiSnapData> completionSource)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapFacialCaptureCancelled(MiSnapControllerResult result) { }

        /// <summary>
        /// Receives the licence status the facial capture controller reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapFacialCaptureLicenseStatus(LicenseStatus status) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapFacialCaptureSuccess(MiSnapControllerResult result) { }
    }
}
