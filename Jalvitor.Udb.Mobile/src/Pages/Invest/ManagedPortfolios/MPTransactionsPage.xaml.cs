/*
 * Code-behind for a full-screen page whose top label moves and resizes as the content scrolls.
 * Tapping scrolls the container back to its origin with animation. The scroll handler derives the
 * label's translation, font size and margin afresh from the current vertical offset on each event.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MPTransactionsPage : FullScreenBaseContentPage
    {
        public MPTransactionsPage()
        {
            InitializeComponent();
        }

        #region Event Handlers
        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            await HeaderFooterContainer.ScrollToAsync(0, 0, true);
        }

        /// <summary>
        /// Because of the new modifier, this hides the base page's member of the same name, so only
        /// calls resolved against this type run this body.
        /// </summary>
        public new void Container_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Each value comes from ScrollY alone, so the label's look depends only on position.
            var fontSize = new FontSizeToScrollPositionRatio(e.ScrollY);
            var TopOffset = TopLabel.CalculateCurrentOffset(e.ScrollY, new Thickness(100, 0, 0, 0));
            var LeftOffset = TopLabel.CalculateCurrentOffset(e.ScrollY, new Thickness(0, 0, 3, 0));
            var topMarginoffset = TopLabel.CalculateCurrentOffset(e.ScrollY, new Thickness(0, 0, 0, 2), true);

            TopLabel.TranslationX = LeftOffset;
            TopLabel.TranslationY = TopOffset;
            TopLabel.FontSize = fontSize.MidFontScale;
            TopLabel.Margin = topMarginoffset;
        }

        #endregion

    }
}
