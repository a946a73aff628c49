/*
 * Loads the compiled XAML for the alert types filter screen and adds no behaviour of its own.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.Filters
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class AlertsTypesFiltersPage : FullScreenBaseContentPage
	{
		public AlertsTypesFiltersPage()
		{
			InitializeComponent();
		}
	}
}
