using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The selection highlight laid over a cell: shown, hidden, or flashed (shown, then faded out);
    /// OnAnimationCompleted tells when a flash has ended.
    /// </summary>
    public sealed class HighlightView : BoxView
    {
        const uint FadeLength = 250;

        public HighlightView()
        {
            IsVisible = false;
            InputTransparent = true;
        }

        public event EventHandler OnAnimationCompleted;

        public bool IsAnimationRunning { get; private set; }

        public void BringToVisible()
        {
            Opacity = 1;
            IsVisible = true;
        }

        public void BringToInvisible()
        {
            IsVisible = false;
        }

        /// <summary>
        /// Shows the highlight and fades it out.
        /// </summary>
        public async Task StartAnimationAsync()
        {
            IsAnimationRunning = true;
            BringToVisible();
            await this.FadeTo(0, FadeLength);
            BringToInvisible();
            IsAnimationRunning = false;
            OnAnimationCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fades a shown highlight out.
        /// </summary>
        public async Task RunInvisibleAnimation()
        {
            IsAnimationRunning = true;
            await this.FadeTo(0, FadeLength);
            BringToInvisible();
            IsAnimationRunning = false;
        }
    }
}
