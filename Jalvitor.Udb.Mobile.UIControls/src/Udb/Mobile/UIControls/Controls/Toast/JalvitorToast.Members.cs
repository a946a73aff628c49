using System;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Toast
{
    /// <summary>
    /// The toast's state: its fade-in timer, whether it still shows (a swipe or its time closes it
    /// once) and when it goes by itself, the standard toast time after its message is given.
    /// </summary>
    public sealed partial class JalvitorToast
    {
        private System.Timers.Timer _animationTimer;
        private bool _canDisplayToast = true;
        private DateTime _timeToDismiss = DateTime.Now.AddSeconds(ConstantValue.STANDARD_TOAST_MESSAGE_TIME_IN_SEC);

        protected sealed override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _timeToDismiss = DateTime.Now.AddSeconds(ConstantValue.STANDARD_TOAST_MESSAGE_TIME_IN_SEC);
        }

        /// <summary>
        /// The backdrop (the dimmed background the toast was made with over a page) shows while the
        /// toast has a message to show; with none the page behind stays as it is and takes the taps.
        /// </summary>
        private void EnableDisableBackdrop(JalvitorToastViewModel viewModel)
        {
            var hasMessage = !string.IsNullOrEmpty(viewModel?.Message);
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!hasMessage)
                    BackgroundColor = Color.Transparent;
                InputTransparent = !hasMessage;
            });
        }
    }
}
