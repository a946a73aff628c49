using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.HamburgerMenu.Details.HelpCenter
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HelpCenterNewMessagePage : FullScreenBaseContentPage
	{
		/// <summary>
		/// Full-screen page whose content comes from XAML.
		/// </summary>
		public HelpCenterNewMessagePage()
		{
			InitializeComponent();
		}
	}
}
