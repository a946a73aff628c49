using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.Core.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductTile : Grid
    {
        /// <summary>
        /// Tile frame with title, subtitle, footer link and a body slot. Every property is
        /// write-only and pushes its value straight onto a named child control from the XAML.
        /// </summary>
        public ProductTile()
        {
            // The named labels and containers used by the setters exist only after this call.
            InitializeComponent();
        }

        #region Controls Properties     

        /// <summary>
        /// Gets or sets the Title text in a ProductTile.
        /// </summary>
        /// <value>A string that represents the tile text.</value>
        public string Title
        {
            set => titleLabel.Text = value;
        }

        /// <summary>
        /// Gets or sets the TitleDescription in a ProductTile.
        /// TitleDescription is used to be able to differentiate different ProductTile titles between them that can have the same title value.
        /// </summary>
        /// <value>A string that represents the TitleDescription value.</value>
        public string TitleDescription
        {
            // Sets the accessibility name on the title label only. The visible text stays whatever
            // Title set, so two tiles with the same title can be told apart by screen readers.
            set => AutomationProperties.SetName(titleLabel, value);
        }

        /// <summary>
        /// Gets or sets the TitleAutomationId in a ProductTile.
        /// TitleAutomationId is used to be able to send TitleAutomationId value for automation tests.
        /// </summary>
        /// <value>A string that represents the TitleAutomationId.</value>
        public string TitleAutomationId
        {
            // Goes onto the label itself rather than the tile, so UI tests can find the title
            // label directly.
            set { titleLabel.AutomationId = value; }
        }

        /// <summary>
        /// Gets or sets the SubTitle text in a ProductTile.
        /// </summary>
        /// <value>A string that represents the SubTitle text.</value>
        public string SubTitle
        {
            set => subTitleLabel.Text = value;
        }

        /// <summary>
        /// Gets or sets the SubTitleDescription in a ProductTile.
        /// SubTitleDescription is used to be able to differentiate different ProductTile sub-titles between them that can have the same sub-title value.
        /// </summary>
        /// <value>A string that represents the SubTitleDescription value.</value>
        public string SubTitleDescription
        {
            set => AutomationProperties.SetName(subTitleLabel, value);
        }

        /// <summary>
        /// Gets or sets the SubTitleAutomationId in a ProductTile.
        /// </summary>
        /// <value>A string that represents the SubTitleAutomationId value.</value>
        public string SubTitleAutomationId
        {
            set => subTitleLabel.AutomationId = value;
        }

        /// <summary>
        /// Gets or sets the Footer text in a ProductTile.
        /// </summary>
        /// <value>A string that represents the Footer text.</value>
        public string FooterText
        {
            set => footerLabel.Text = value;
        }

        /// <summary>
        /// Gets or sets the FooterDescription in a ProductTile.
        /// FooterDescription is used to be able to differentiate different ProductTile footer texts between them that can have the same footer text value.
        /// </summary>
        /// <value>A string that represents the FooterDescription value.</value>
        public string FooterDescription
        {
            set => AutomationProperties.SetName(footerLabel, value);
        }

        /// <summary>
        /// Gets or sets the FooterAutomationId in a ProductTile.
        /// </summary>
        /// <value>A string that represents the FooterAutomationId value.</value>
        public string FooterAutomationId
        {
            set => footerLabel.AutomationId = value;
        }

        /// <summary>
        /// Gets or sets a View to be used as tile body content.
        /// </summary>
        /// Common use is View cells.
        /// <value>A View.</value>
        public View Body
        {
            // Appends rather than replaces. Each assignment adds one more child to the body
            // container, and earlier ones stay.
            set { tileBodyContent.Children.Add(value); }
        }

        /// <summary>
        /// Gets or sets the FooterTapCommand.
        /// FooterTapCommand is the action that is executed whenever the user taps on the footer link.
        /// </summary>
        /// <value>An ICommand value.</value>
        public System.Windows.Input.ICommand FooterTapCommand
        {
            set
            {
                // Builds a new recognizer for each assignment.
                GestureRecognizer footerTapGesture = Utils.CreateGestureToSetCommand(value);
                // Clearing first keeps at most this one recognizer on the footer, so
                // FooterTapCommandParameter below finds it as the first entry.
                footerLabel.GestureRecognizers.Clear();
                footerLabel.GestureRecognizers.Add(footerTapGesture);
                if (footerTapGesture is TapGestureRecognizer footerTap)
                    footerTap.CommandParameter = footerTapCommandParameter;
            }
        }

        /// <summary>
        /// Gets or sets if the footer is visible.
        /// You can set this to false to hide the whole footer.
        /// </summary>
        /// <value>A bool value.</value>
        public bool FooterIsVisible
        {
            // Hides the whole footer container, not just the label, so its layout space goes too.
            set => footer.IsVisible = value;
        }

        /// <summary>
        /// Gets or sets the FooterTapCommandParameter.
        /// FooterTapCommandParameter is the parameter used when FooterTapCommand action is executed whenever the user taps on the footer link.
        /// </summary>
        /// <value>An object value.</value>
        public object FooterTapCommandParameter
        {
            set
            {
                footerTapCommandParameter = value;
                TapGestureRecognizer footerTap = footerLabel.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (footerTap != null)
                    footerTap.CommandParameter = value;
            }
        }

        private object footerTapCommandParameter;

        /// <summary>
        /// Gets or sets IsEnabledFooter
        /// </summary>
        /// <value>A bool value.</value>
        public bool IsEnabledFooter
        {
            // Only the footer label is toggled. The tile and its body stay enabled.
            set => footerLabel.IsEnabled = value;
        }

        /// <summary>
        /// The padding of the tile's own content (BaseProductTileTemplate hands its custom padding
        /// on under this name).
        /// </summary>
        public Thickness ControlPadding { set => Padding = value; }
        #endregion
    }
}
