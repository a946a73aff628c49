using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Disputes
{
    /// <summary>
    /// The dispute filed (DisputeSubmittedViewModel, route PageOffsetConstants.G_DISPUTE_SUBMITTED): the back end's message, the dispute's case numbers and the close button.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DisputeSubmittedPage : FullScreenBaseContentPage
    {
        public DisputeSubmittedPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
