/*
 * Code-behind for a FullScreenBaseContentPage; its constructor just calls InitializeComponent, so
 * the page's own content is defined in XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.HamburgerMenu.Details.HelpCenter
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProfilePage : FullScreenBaseContentPage
	{
		public ProfilePage()
		{
			InitializeComponent();
		}
	}
}
