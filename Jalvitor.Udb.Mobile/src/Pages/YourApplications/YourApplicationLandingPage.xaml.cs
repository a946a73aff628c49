using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.YourApplications
{
    /// <summary>
    /// The applications list (YourApplicationLandingViewModel), in its plainest form: the Elrilia
    /// page of this name is written against another view model.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class YourApplicationLandingPage : FullScreenBaseContentPage
    {
        public YourApplicationLandingPage()
        {
            InitializeComponent();
        }
    }
}
