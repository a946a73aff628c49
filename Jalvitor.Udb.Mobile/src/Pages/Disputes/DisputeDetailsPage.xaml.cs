using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Disputes
{
    /// <summary>
    /// The dispute's review (DisputeDetailsViewModel, route PageOffsetConstants.G_SUBMIT_DISPUTE): the dispute's rows, the submit and close buttons.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DisputeDetailsPage : FullScreenBaseContentPage
    {
        public DisputeDetailsPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
