using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class EditFrequencyAlertsPage : FullScreenBaseContentPage
	{
		public EditFrequencyAlertsPage()
		{
			InitializeComponent();
		}
	}
}
