using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.YourApplications
{
    /// <summary>
    /// An application's status screen (YourApplicationErrorViewModel), in its plainest form: the
    /// Elrilia page of this name is written against a security-alert sheet no file holds.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class YourApplicationErrorPage : FullScreenBaseContentPage
    {
        public YourApplicationErrorPage()
        {
            InitializeComponent();
            // Opened by its route: its view model comes from the container, and the route's query follows.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
