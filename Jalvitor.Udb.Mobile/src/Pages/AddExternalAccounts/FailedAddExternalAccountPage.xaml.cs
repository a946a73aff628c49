/*
 * Code-behind for a full-screen page defined by compiled XAML; its constructor only builds that
 * layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FailedAddExternalAccountPage : FullScreenBaseContentPage
    {
        public FailedAddExternalAccountPage()
        {
            // Creates the XAML-declared controls before the page is shown.
            InitializeComponent();
        }

    }
}
