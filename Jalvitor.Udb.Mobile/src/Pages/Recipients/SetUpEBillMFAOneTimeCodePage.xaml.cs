/*
 * Builds the page from its XAML part; the code-behind only calls InitializeComponent and holds no
 * other logic.
 */
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public sealed partial class SetUpEBillMFAOneTimeCodePage
	{
		public SetUpEBillMFAOneTimeCodePage()
		{
			InitializeComponent();
		}
	}
}
