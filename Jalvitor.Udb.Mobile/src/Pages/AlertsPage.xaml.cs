/*
 * A full-screen page that builds its XAML-declared view in its constructor. The handler signatures
 * match Xamarin.Forms event types (ItemsView scrolling, selection changes, and plain EventHandler
 * events for size changes and animation completion), so the markup can name them as handlers.
 */
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class AlertsPage : FullScreenBaseContentPage
    {
        public AlertsPage()
        {
            // Builds the controls declared in the XAML; fields for named elements stay null until
            // it has run.
            InitializeComponent();
        }
        /// <summary>
        /// Xamarin.Forms calls these lifecycle overrides as navigation shows and hides the page.
        /// </summary>
        protected sealed override void OnAppearing()
        {

        }
        protected sealed override void OnDisappearing()
        {

        }
        private void ViewModelScrollingToTop(object sender, bool needsToScroll)
        {

        }
        private void ContainerScrolled(object sender, ItemsViewScrolledEventArgs e)
        {

        }
        private void ContainerSizeChanged(object sender, EventArgs e)
        {

        }
        private void RippleAnimationCompleted(object sender, EventArgs e)
        {

        }
        private void ScrollToHeight(object obj)
        {

        }
        private void OnPillTapped(object sender, SelectionChangedEventArgs e)
        {

        }
        private void SetLayout()
        {

        }
    }
}
