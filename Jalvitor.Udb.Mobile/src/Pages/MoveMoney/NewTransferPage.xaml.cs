using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewTransferPage : FullScreenBaseContentPage
	{
        protected override void OnAppearing()
        {
        }

        protected override void OnDisappearing()
        {
        }

        /// <summary>
        /// The page's XAML is compiled at build time, so markup errors fail the build.
        /// </summary>
        public NewTransferPage()
		{
			// Runs the compiled XAML; named elements exist only afterward.
			InitializeComponent();
			// Made by its Shell route (the brokerage's scheduled list's move money), it binds its view model itself.
			DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
		}
	}
}
