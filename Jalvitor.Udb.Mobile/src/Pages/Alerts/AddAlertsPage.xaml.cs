using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class AddAlertsPage : FullScreenBaseContentPage
	{
		public AddAlertsPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Navigation waits until the ripple animation has finished, so the tap feedback is seen
		/// before the page changes.
		/// </summary>
		void RippleAnimationCompleted(object sender, System.EventArgs e)
		{
			// The ripple view's binding context holds the tapped alert. A null context means no
			// item was tapped, and then nothing happens.
			var data = (Core.Models.Alerts.AddAlertsModel)RippleEffectView.BindingContext;

			if (data != null)
			{
				// The page's BindingContext must be an AddAlertsViewModel. Any other type makes
				// this cast throw.
				var viewModel = (ViewModels.Alerts.AddAlertsViewModel)BindingContext;
				
				// The command receives the tapped alert, so the view model can pick the screen for
				// its alert type.
				viewModel.AddAlertsCommand.Execute(data);
			}
		}
	}
}
