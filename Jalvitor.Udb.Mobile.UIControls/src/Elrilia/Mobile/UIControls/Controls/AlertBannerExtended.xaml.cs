/*
 * Adds a pan-to-scroll gesture and swipe-driven visibility to AlertBanner. Callers set
 * ScrollViewReference and then call Initialize once. Initialize attaches a pan recognizer to the
 * message label, and each running pan update scrolls the supplied view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public sealed partial class AlertBannerExtended : AlertBanner
    {
        public View ScrollViewReference
        {
            set => this.ScrollView = value;
        }

        public AlertBannerExtended()
        {
            InitializeComponent();
        }

        public sealed override void Initialize()
        {
            // Skipped when InternalStack is null. With no children, RemoveAt(-1) throws before the
            // try block. Each further Initialize call removes another child and adds another
            // recognizer.
            InternalStack?.Children.RemoveAt(InternalStack.Children.Count - 1);
            try
            {
                PanGestureRecognizer pan = new PanGestureRecognizer();
                TextLbl.GestureRecognizers.Add(pan);
                pan.PanUpdated += PanGestureRecognizer_PanUpdated;
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Pans are ignored until a scroll target is set. TotalY is cumulative since the gesture
        /// began: a 30-unit upward drag gives -30, so 20 is passed. Started and Canceled updates do
        /// nothing.
        /// </summary>
        private async void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (ScrollView == null) return;
            try
            {
                switch (e.StatusType)
                {
                    case GestureStatus.Running:
                        // Scrolling by delta
                        await ScrollView.ScrollToYAsync(e.TotalY + 50, false);
                        break;

                    case GestureStatus.Completed:
                        break;
                }
            }
            catch (Exception exc)
            {
            }
        }

        protected sealed override async void UpdateVisibility(bool swipped)
        {
            if (swipped)
            {
                this.IsVisible = false;
            }
            else
            {
                this.IsVisible = true;

                // Showing again returns any translation to the origin with TranslateTo's default
                // animation.
                await this.TranslateTo(0, 0);
            }
        }
    }
}
