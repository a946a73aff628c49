/*
 * Code-behind for an agreement page whose write-only properties push a title, a button caption, a
 * document stream and an agree command straight into named XAML controls. Values are not stored,
 * so each must be set after the constructor's InitializeComponent has created those controls.
 */
using System.IO;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AgreementFramePage : FullScreenBaseContentPage
    {
        public AgreementFramePage()
        {
            InitializeComponent();
        }

        protected override sealed void OnDisappearing()
        {
            base.OnDisappearing();
        }

        public string TitleText
        {
            set
            {
                TitleLabel.Text = value;
            }
        }

        public string AgreeTextButton
        {
            set
            {
                AgreeButton.Text = value;
            }
        }

        public Stream DocumentStream
        {
            set
            {
                // The stream is handed to the viewer; this page never disposes it.
                DocumentViewer.DocumentStream = value;
            }
        }

        public ICommand AgreeCommand
        {
            set
            {
                // Tapping the agree button runs this command; the page itself takes no other
                // action on agreement.
                AgreeButton.Command = value;
            }
        }
    }
}
