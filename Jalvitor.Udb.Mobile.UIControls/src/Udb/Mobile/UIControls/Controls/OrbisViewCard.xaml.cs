/*
 * A card that copies title, message and link texts, along with a second set of Read texts, into
 * separate named labels created by InitializeComponent. The two sets are independent, so each must
 * be set on its own. Only the icon message label gets an automation identifier through this class.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class OrbisViewCard : Grid
    {
        public string TitleText
        {
            set
            {
                TitleLabel.Text = value;
            }
        }

        public string MessageText
        {
            set
            {
                IconMessageLabel.Text = value;
            }
        }

        public string LabelLinkText
        {
            set
            {
                LinkLabel.Text = value;
            }
        }

        public string ReadTitleText
        {
            set
            {
                ReadTitleLabel.Text = value;
            }
        }

        public string ReadMessageText
        {
            set
            {
                ReadMessageLabel.Text = value;
            }
        }

        public string ReadLinkText
        {
            set
            {
                ReadLinkLabel.Text = value;
            }
        }

        public string IconMessageAutomationId
        {
            set 
            { 
                // The same value goes into both AutomationId and StyleId, so UI tests can find the
                // label by either identifier.
                IconMessageLabel.AutomationId = value;
                IconMessageLabel.StyleId = value;
            }
        }

        public OrbisViewCard()
        {
            InitializeComponent();
        }
    }
}
