/*
 * Loads the page's layout from its XAML part and adds no logic of its own.
 */
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public sealed partial class SetUpEBillLoginPage
	{
		public SetUpEBillLoginPage()
		{
			InitializeComponent();
		}
    }
}
