using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts
{
    /// <summary>
    /// One alert of the alerts list (AlertsPageViewModel's row tap): bound to the alert's details the
    /// list hands on (title, subtitle, account, time, amounts).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public sealed partial class AlertsDetailsPage : ContentPage
    {
        public AlertsDetailsPage()
        {
            InitializeComponent();
        }
    }
}
