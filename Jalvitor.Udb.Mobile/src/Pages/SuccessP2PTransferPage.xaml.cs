/*
 * Code-behind for the successful P2P transfer page; XamlCompilation has its XAML compiled at build
 * time and the constructor loads it.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public sealed partial class SuccessP2PTransferPage : FullScreenBaseContentPage
	{
        public SuccessP2PTransferPage()
		{
			InitializeComponent();
		}
    }

}
