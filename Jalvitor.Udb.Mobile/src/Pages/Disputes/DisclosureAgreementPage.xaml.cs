using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Disputes
{
    /// <summary>
    /// The dispute's disclosure step (DisclosureAgreementViewModel, route PageOffsetConstants.G_CONSENT_AGREEMENT): the agree and close buttons.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DisclosureAgreementPage : FullScreenBaseContentPage
    {
        public DisclosureAgreementPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
