/*
 * Builds a full-screen page whose content is declared only in XAML compiled at build time.
 */
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Shared
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public sealed partial class ContinueWebApplicationPage : FullScreenBaseContentPage
	{
		public ContinueWebApplicationPage()
		{
			// Creates the page's controls.
			InitializeComponent();
		}
	}
}
