/*
 * Code-behind for a full-screen page that builds itself solely from compiled XAML and adds no
 * behaviour.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OverviewFilterPage : FullScreenBaseContentPage
	{
		public OverviewFilterPage()
		{
			InitializeComponent();
		}
	}
}
