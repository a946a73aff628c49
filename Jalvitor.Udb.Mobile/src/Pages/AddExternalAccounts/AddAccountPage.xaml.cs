/*
 * Code-behind for a full-screen page built from compiled XAML, with no logic beyond construction.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AddAccountPage : FullScreenBaseContentPage
    {
        public AddAccountPage()
        {
            // Named XAML elements exist only after this call returns.
            InitializeComponent();
        }
    }
}
