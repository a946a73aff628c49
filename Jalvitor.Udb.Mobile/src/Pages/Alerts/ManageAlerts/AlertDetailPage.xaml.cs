using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
    /// <summary>
    /// The scheduled alert the manage list opens (AlertDetailPageViewModel): its details and the
    /// button that turns it off.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public sealed partial class AlertDetailPage : ContentPage
    {
        public AlertDetailPage()
        {
            InitializeComponent();
        }
    }
}
