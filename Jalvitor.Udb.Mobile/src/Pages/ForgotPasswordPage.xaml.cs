/*
 * Code-behind for a full-screen page whose content comes from build-time compiled XAML, created
 * when the constructor runs.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ForgotPasswordPage : FullScreenBaseContentPage
    {
        public ForgotPasswordPage()
        {
            InitializeComponent();
        }
    }
}
