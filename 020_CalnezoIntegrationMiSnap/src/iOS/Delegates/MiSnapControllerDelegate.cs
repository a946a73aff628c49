using System.Runtime.CompilerServices;

namespace Calnezo.Integration.Misnap.iOS.Delegates
{
	using System.Threading.Tasks;

	using Calnezo.Integration.MiSnap.Abstractions;
	using Calnezo.Elrilia.Mobile.iOS.MiSnap;
	using Foundation;
	using Security;
	using UIKit;

    /// <summary>
    /// Receives document capture callbacks from the capture kit; sealed overrides keep any subclass
    /// from changing how they are handled.
    /// </summary>
    internal sealed class MiSnapControllerDelegate : MiSnapDelegate
    {
        /// <summary>
        /// Supplied by the caller at construction, so the awaiting code and this delegate share one
        /// task.
        /// </summary>
        TaskCompletionSource<MiSnapData> _completionSource;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MiSnapControllerDelegate(TaskCompletionSource<MiSnapData> completionSource)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapCancelled(MiSnapControllerResult result) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapException(NSException exception) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapLicenseStatus(LicenseStatus status) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void MiSnapSuccess(MiSnapControllerResult result) { }
    }
}
