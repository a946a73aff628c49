/*
 * Code-behind for a full-screen page rendered from compiled XAML, holding no state and no handlers
 * of its own.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PartialSuccessAddExternalAccountPage : FullScreenBaseContentPage
    {
        public PartialSuccessAddExternalAccountPage()
        {
            // Builds the XAML-declared controls; no other setup follows.
            InitializeComponent();
        }
    }
}
