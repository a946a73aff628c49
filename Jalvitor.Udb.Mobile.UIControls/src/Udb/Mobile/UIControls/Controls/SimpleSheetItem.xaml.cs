/*
 * Builds one tappable sheet row from XAML-created children: an icon, a title label, a subtitle
 * label and a check mark. Write-only setters push each value straight onto those children, and
 * nothing can be read back. Selection is driven by a string rather than a bool, so bindings must
 * supply the exact words the IsSelected setter matches.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class SimpleSheetItem : Grid
    {
        //#################################OPTION#############################

        public ICommand ItemClickedCommand
        {
            // Taps on the whole row run this command with ItemClickedCommandParameter.
            set => TapGestureRecognizer.Command = value;
        }

        /// <summary>
        /// The command and its parameter are set on the recognizer separately, so they can be
        /// assigned in either order.
        /// </summary>
        public object ItemClickedCommandParameter
        {
            set => TapGestureRecognizer.CommandParameter = value;
        }

        //#################################ICON#############################

        public string IconSource
        {
            // The string goes through the implicit conversion from string to ImageSource.
            set => IconImage.Source = value;
        }

        //#################################TITLE#############################

        public string Title
        {
            set => TitleLabel.Text = value;
        }

        /// <summary>
        /// A locally set TitleColor takes precedence over a TextColor setter in this style,
        /// whichever of the two is assigned first.
        /// </summary>
        public Style TitleStyle
        {
            set => TitleLabel.Style = value;
        }

        public Color TitleColor
        {
            set => TitleLabel.TextColor = value;
        }

        public string TitleAutomationID
        {
            set => TitleLabel.AutomationId = value;
        }

        /// <summary>
        /// This text goes to the label's ADADescription and is kept apart from the visible Text.
        /// </summary>
        public string TitleDescription
        {
            set => TitleLabel.ADADescription = value;
        }

        //#################################SUBTITLE#############################

        public string SubTitle
        {
            set => SubTitleLabel.Text = value;
        }

        public Style SubTitleStyle
        {
            set => SubTitleLabel.Style = value;
        }

        public Color SubTitleColor
        {
            set => SubTitleLabel.TextColor = value;
        }

        public string SubTitleAutomationID
        {
            set => SubTitleLabel.AutomationId = value;
        }

        public string SubTitleDescription
        {
            set => SubTitleLabel.ADADescription = value;
        }
        /// <summary>
        /// Takes the strings "Select" and "Deselect"; any other value leaves the check mark as it
        /// is.
        /// </summary>
        public string IsSelected
        {
            set
            {
                // The match is case-sensitive. For example, "select" or null falls to the default
                // branch and leaves the mark's visibility unchanged.
                switch (value)
                {
                    case "Deselect":
                        CheckIcon.IsVisible = false;
                        break;
                    case "Select":
                        // The mark is shown for Light, Dark and an unspecified app theme alike.
                        switch (Application.Current.UserAppTheme)
                        {
                            case OSAppTheme.Light:
                                CheckIcon.IsVisible = true;
                                break;
                            case OSAppTheme.Dark:
                                CheckIcon.IsVisible = true;
                                break;
                            default:
                                CheckIcon.IsVisible = true;
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// InitializeComponent creates TapGestureRecognizer, the labels, IconImage and CheckIcon,
        /// which every setter dereferences.
        /// </summary>
        public SimpleSheetItem()
        {
            InitializeComponent();
        }
    }
}
