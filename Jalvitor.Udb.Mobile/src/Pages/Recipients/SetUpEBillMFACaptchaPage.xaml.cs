/*
 * Builds the page from its XAML part; everything else lives in that markup and its view model.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public sealed partial class SetUpEBillMFACaptchaPage
	{
		public SetUpEBillMFACaptchaPage()
		{
			InitializeComponent();
		}
	}
}
