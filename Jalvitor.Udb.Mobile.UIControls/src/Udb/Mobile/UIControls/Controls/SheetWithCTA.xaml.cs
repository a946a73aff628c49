/*
 * A stacked sheet built in XAML with a title, a subtitle, a primary button and a secondary button.
 * Each write-only property forwards one value to one child and keeps no copy. The Description
 * properties split by target: on the labels they set AccessibilityId, on the buttons AutomationId.
 * Commands and parameters are placed on Button.Command and CommandParameter, so each button's
 * enabled state follows the command's CanExecute.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class SheetWithCTA : StackLayout
    {
        public string Title
        {
            set
            {
                titleLabel.Text = value;
            }
        }

        public string TitleDescription
        {
            set
            {
                // This sets the label's AccessibilityId; the label's text is left unchanged.
                titleLabel.AccessibilityId = value;
            }
        }

        public string SubTitle
        {
            set
            {
                subTitleLabel.Text = value;
            }
        }

        public string SubTitleDescription
        {
            set
            {
                subTitleLabel.AccessibilityId = value;
            }
        }

        public string PrimaryButtonText
        {
            set
            {
                primaryButton.Text = value;
            }
        }

        public string PrimaryButtonDescription
        {
            set
            {
                // For the buttons the description becomes AutomationId, which can be set only once
                // per element; a second assignment throws.
                primaryButton.AutomationId = value;
            }
        }

        public ICommand PrimaryButtonCommand
        {
            set
            {
                // With a command set, the button's IsEnabled follows CanExecute, evaluated with
                // the current CommandParameter.
                primaryButton.Command = value;
            }
        }

        public object PrimaryButtonCommandParameter
        {
            set
            {
                // This value is passed to both Execute and CanExecute when the button is pressed.
                primaryButton.CommandParameter = value;
            }
        }

        public string SecondaryButtonText
        {
            set
            {
                secondaryButton.Text = value;
            }
        }

        public string SecondaryButtonDescription
        {
            set
            {
                // The same set-once AutomationId rule applies to the secondary button.
                secondaryButton.AutomationId = value;
            }
        }

        public ICommand SecondaryButtonCommand
        {
            set
            {
                secondaryButton.Command = value;
            }
        }

        public object SecondaryButtonCommandParameter
        {
            set
            {
                secondaryButton.CommandParameter = value;
            }
        }

        #region Constructor
        public SheetWithCTA()
        {
            InitializeComponent();
        }
        #endregion
    }
}
