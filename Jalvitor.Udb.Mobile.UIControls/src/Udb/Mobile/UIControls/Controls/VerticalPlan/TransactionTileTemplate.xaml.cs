/*
 * Transaction tile from compiled XAML with one event handler, which brings back the compact view
 * once a ripple animation ends.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionTileTemplate : Grid
    {
        public TransactionTileTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the detailed description and shows the icon and description containers again; the
        /// chained assignment sets both of them to true.
        /// </summary>
        private void RippleAnimationCompleted(object sender, EventArgs e)
        {
            lblDetailedDescription.IsVisible = false;
            contIcon.IsVisible = contDescription.IsVisible = true;
        }
    }
}
