/*
 * Implements IMiSnap on iOS by first confirming camera permission through AVFoundation and then
 * giving a capture controller's shared instance a delegate that holds a fresh
 * TaskCompletionSource; the returned task finishes when that delegate sets a result. Document
 * captures go through CaptureDocument and the selfie through the facial capture controller.
 * IsCameraAuthorized must complete before any controller delegate is installed, and each request
 * replaces the stored completion source.
 */
using System.Runtime.CompilerServices;

namespace Calnezo.Integration.MiSnap
{
	using Xamarin;
	using Xamarin.Forms;
	using System.Threading.Tasks;

	using Calnezo.Integration.MiSnap.Abstractions;
	using Calnezo.Integration.Misnap.iOS.Delegates;
	using Calnezo.Elrilia.Mobile.iOS.MiSnap;
	using AVFoundation;

    public sealed class MiSnapImplementation : IMiSnap
    {
        int _requestId;
        /// <summary>
        /// Pending capture result for the latest request; passed to the delegate, which completes
        /// it from a controller callback.
        /// </summary>
        TaskCompletionSource<MiSnapData> _completionSource;
        /// <summary>
        /// Pending camera-permission answer; stays null until IsCameraAuthorized first runs, which
        /// the null-conditional in OnCameraAccessResult tolerates.
        /// </summary>
        TaskCompletionSource<bool?> _completionSourceCamara;

        private static readonly string _license = "YOUR_MISNAP_LICENSE_KEY";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLicense(string license)
        {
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
            // TrySetResult ignores a second answer for the same source instead of throwing.
            _completionSourceCamara?.TrySetResult(isAccessGranted);
        }

        /// <summary>
        /// True when the camera may be used; asks the user when the app has not asked before.
        /// </summary>
        public Task<bool?> IsCameraAuthorized()
        {
            // Created before the switch because the Authorized and default branches complete it
            // synchronously, so the task returned below is already finished in those cases; for
            // NotDetermined it finishes when the system permission prompt calls back.
            _completionSourceCamara = new TaskCompletionSource<bool?>();
            switch (AVCaptureDevice.GetAuthorizationStatus(AVAuthorizationMediaType.Video))
            {
                case AVAuthorizationStatus.Authorized:
                    OnCameraAccessResult(true);
                    break;
                case AVAuthorizationStatus.NotDetermined:
                    AVCaptureDevice.RequestAccessForMediaType(AVAuthorizationMediaType.Video, OnCameraAccessResult);
                    break;
                // Denied, Restricted and any other status count as no access, without prompting.
                default:
                    OnCameraAccessResult(false);
                    break;
            }
            return _completionSourceCamara.Task;
        }

        public Task<MiSnapData> TakeCheckFront(bool allowManualCapture = true) => CaptureDocument(DocumentType.CheckFront);

        public Task<MiSnapData> TakeCheckBack(bool allowManualCapture = true) => CaptureDocument(DocumentType.CheckBack);

        /// <summary>
        /// Uses the same document type as TakeIDFront.
        /// </summary>
        public Task<MiSnapData> TakeDriverLicense() => CaptureDocument(DocumentType.IdFront);

        public Task<MiSnapData> TakeIDFront(bool allowManualCapture = true) => CaptureDocument(DocumentType.IdFront);

        public Task<MiSnapData> TakeIDBack(bool allowManualCapture = true) => CaptureDocument(DocumentType.IdBack);

        /// <summary>
        /// Hands the facial capture controller a delegate that completes the returned task; without
        /// camera access the result is unsuccessful.
        /// </summary>
        public async Task<MiSnapData> TakeSelfie(bool allowManualCapture = true)
        {
            // A null or false permission answer both take this branch, since only true passes the
            // comparison.
            if (await IsCameraAuthorized() != true)
                return new MiSnapData(false);
            _requestId++;
            _completionSource = new TaskCompletionSource<MiSnapData>();
            // Assigning to the shared controller replaces whatever delegate it held before.
            FacialCaptureController.Shared.ControllerDelegate = new FacialCaptureControllerDelegate(_completionSource);
            return await _completionSource.Task;
        }

        /// <summary>
        /// Hands the document capture controller a delegate that completes the returned task; without
        /// camera access the result is unsuccessful.
        /// </summary>
        private async Task<MiSnapData> CaptureDocument(DocumentType documentType)
        {
            if (await IsCameraAuthorized() != true)
                return new MiSnapData(false);
            _requestId++;
            _completionSource = new TaskCompletionSource<MiSnapData>();
            MiSnapController.Shared.ControllerDelegate = new MiSnapControllerDelegate(_completionSource);
            return await _completionSource.Task;
        }
    }
}
