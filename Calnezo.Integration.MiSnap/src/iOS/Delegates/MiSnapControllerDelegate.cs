/*
 * Completes a document capture request from MiSnap controller callbacks: success fills MiSnapData
 * from the result's encoded image and MibiDataString, while cancellation, an exception or a
 * licence status other than Valid complete it unsuccessfully. Because every callback uses
 * TrySetResult, the first one to arrive decides the result and later ones are ignored.
 */
using System.Runtime.CompilerServices;

namespace Calnezo.Integration.Misnap.iOS.Delegates
{
	using System.Threading.Tasks;

	using Calnezo.Integration.MiSnap.Abstractions;
	using Calnezo.Elrilia.Mobile.iOS.MiSnap;
	using Foundation;
	using Security;
	using UIKit;

    internal sealed class MiSnapControllerDelegate : MiSnapDelegate
    {
        TaskCompletionSource<MiSnapData> _completionSource;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MiSnapControllerDelegate(TaskCompletionSource<MiSnapData> completionSource)
        {
            // Shared with MiSnapImplementation, whose awaited task ends when this source is set.
            _completionSource = completionSource;
        }

        /// <summary>
        /// A cancelled capture, a failed one or a licence that is not valid ends the capture with no
        /// image; a captured one with its image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapCancelled(MiSnapControllerResult result) => _completionSource.TrySetResult(new MiSnapData(false));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapException(NSException exception) => _completionSource.TrySetResult(new MiSnapData(false));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapLicenseStatus(LicenseStatus status)
        {
            // A Valid status sets nothing, leaving the task to a later success, cancel or
            // exception callback.
            if (status != LicenseStatus.Valid)
                _completionSource.TrySetResult(new MiSnapData(false));
        }

        /// <summary>
        /// Convert.FromBase64String throws on text that is not valid Base64, and then no result is
        /// set; Base64Image keeps the original text alongside the decoded bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapSuccess(MiSnapControllerResult result) => _completionSource.TrySetResult(new MiSnapData(true)
        {
            ImageBytes = System.Convert.FromBase64String(result.EncodedImage),
            Base64Image = result.EncodedImage,
            MiSnapMIBIData = result.MibiDataString
        });
    }
}
