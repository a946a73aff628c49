using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.HamburgerMenu.Details.HelpCenter
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HelpCenterNewMessagePage : FullScreenBaseContentPage
	{
		/// <summary>
		/// Full-screen page whose content comes from XAML, opened by its route: its view model is bound as it is made.
		/// </summary>
		public HelpCenterNewMessagePage()
		{
			InitializeComponent();
			Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
		}
	}
}
