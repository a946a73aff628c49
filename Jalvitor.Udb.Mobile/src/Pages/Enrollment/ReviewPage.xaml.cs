/*
 * Drives a scrollable full-screen page: it can scroll Container to a given offset after a delay,
 * rotates RotateImage by how far the user has scrolled, and scrolls back to the top on a tap.
 */
using System;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ReviewPage : FullScreenBaseContentPage
    {
        public ReviewPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Waits 1.2 seconds, then scrolls only if position is a boxed double; 350.0 scrolls to y =
        /// 350, while an int 350 does nothing.
        /// </summary>
        async void LetsScrollViewHandler(object position)
        {
            await Task.Delay(1200);

            if (position is double == true)
                await Container.ScrollToAsync(0, (double)position, true);
        }

        /// <summary>
        /// Each scroll event starts a new rotation, and at exactly 100 neither branch runs, so the
        /// image keeps its current angle.
        /// </summary>
        void Container_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (e.ScrollY < 100)
            {
                RotateImage.RotateTo(0);
            }
            if (e.ScrollY > 100)
            {
                RotateImage.RotateTo(50);
            }
        }

        /// <summary>
        /// Scrolls Container back to the top with animation.
        /// </summary>
        async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            await Container.ScrollToAsync(0, 0, true);
        }
    }
}
