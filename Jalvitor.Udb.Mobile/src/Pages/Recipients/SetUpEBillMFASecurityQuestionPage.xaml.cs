/*
 * Loads the page's layout from its XAML part, leaving all behaviour to that markup and its bound
 * view model.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public sealed partial class SetUpEBillMFASecurityQuestionPage
	{
		public SetUpEBillMFASecurityQuestionPage()
		{
			InitializeComponent();
		}
	}
}
