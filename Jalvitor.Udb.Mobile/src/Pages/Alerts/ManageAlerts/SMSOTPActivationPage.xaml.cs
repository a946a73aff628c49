/*
 * Loads the compiled XAML for the SMS OTP activation screen, which gets its behaviour from the
 * markup and its binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.UI.Views;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SMSOTPActivationPage : FullScreenBaseContentPage
    {
        public SMSOTPActivationPage()
        {
            InitializeComponent();
        }
    }
}
