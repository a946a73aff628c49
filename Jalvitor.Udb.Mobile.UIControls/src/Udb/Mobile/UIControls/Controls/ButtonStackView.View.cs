using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The button stack's view (its XAML, which the first commit leaves out): the text link's row,
    /// and the primary button's release.
    /// </summary>
    public partial class ButtonStackView
    {
        private void InitializeComponent()
        {
            TextButtonContainer = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4, HorizontalOptions = LayoutOptions.Center };
            TextButtonContainerParent = new StackLayout { Children = { TextButtonContainer } };
        }

        /// <summary>
        /// The primary button let go: it shows its own style again, out of its pressed look.
        /// </summary>
        private void JalvitorDropShadowButton_PrimaryButtonReleasedAction(object sender = null, EventArgs e = null)
        {
            if (PrimaryButton != null)
                VisualStateManager.GoToState(PrimaryButton, VisualStateManager.CommonStates.Normal);
        }
    }
}
