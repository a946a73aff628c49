using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Error
{
    /// <summary>
    /// The layout being used on the ErrorPage
    /// </summary>
    public sealed partial class CustomErrorLayout : StackLayout
    {
        /// <summary>
        /// Gets or sets the try again command.
        /// </summary>
        /// <value>The try again command.</value>
        public ICommand TryAgainCommand
        {
            set
            {
                // The command is handed straight to the button and is not kept on this layout.
                tryAgainButton.Command = value;
            }
        }

        /// <summary>
        /// Constructor that will initialize the view.
        /// </summary>
        public CustomErrorLayout()
        {
            // Builds the named controls from XAML, including the try-again button that the command
            // setter writes to.
            InitializeComponent();
        }

        /// <summary>
        /// Tries the again.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        void JalvitorDropShadowButton_Clicked(object sender, EventArgs e)
        {
        }
    }
}
