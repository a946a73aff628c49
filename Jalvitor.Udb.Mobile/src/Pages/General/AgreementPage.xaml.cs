using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    /// <summary>
    /// An agreement shown before a request is sent (AgreementViewModel): its title, message, link, accept and close buttons.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AgreementPage : FullScreenBaseContentPage
    {
        public AgreementPage()
        {
            InitializeComponent();
        }
    }
}
