/*
 * Builds a full-screen page whose content is declared only in XAML compiled at build time.
 */
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class WelcomePage : FullScreenBaseContentPage
    {
        public WelcomePage()
        {
            // Creates the page's declared controls.
            InitializeComponent();
        }
    }
}
