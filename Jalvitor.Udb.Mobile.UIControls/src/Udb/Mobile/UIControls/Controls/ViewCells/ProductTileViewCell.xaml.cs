/*
 * Product tile laid out as a Grid. Its write-only properties wire a background button, an alert
 * label and a chevron link to commands and parameters, and they set automation and accessibility
 * data.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
	[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
	public sealed partial class ProductTileViewCell : Grid
	{
        /// <summary>
        /// TapCommand and TapCommandParameter both target BackgroundButton; ChevronLink has its own
        /// command and parameter, while the alert label takes a command only.
        /// </summary>
        public ICommand TapCommand { set { BackgroundButton.Command = value; } }
        public ICommand AlertLinkCommand { set { TappedAlertLabel.Command = value; } }
        public ICommand ChevronLinkCommand { set { ChevronLink.Command = value; } }
        public object TapCommandParameter { set { BackgroundButton.CommandParameter = value; } }
        public object ChevronLinkCommandParameter { set { ChevronLink.CommandParameter = value; } }
        public string ADADescription { set { SetADAControlIds(value); } }

        /// <summary>
        /// The automation id is set on accountOverviewLabel, which ADADescription removes from the
        /// accessibility tree; the button carries the accessible name instead.
        /// </summary>
        public string ViewCellAutomationId
        {
            set
            {
                SetAutomationId.SetValue(accountOverviewLabel, value);
            }
        }

        public ProductTileViewCell ()
		{
            InitializeComponent();
        }

        /// <summary>
        /// The tile is read as one element: the description names its button, and the labels
        /// inside stay out of the accessibility tree.
        /// </summary>
        private void SetADAControlIds(string description)
        {
            AutomationProperties.SetName(BackgroundButton, description);
            AutomationProperties.SetIsInAccessibleTree(BackgroundButton, true);
            AutomationProperties.SetIsInAccessibleTree(accountOverviewLabel, false);
        }
    }
}
