/*
 * Loads the page's XAML-defined layout through InitializeComponent, with no further code-behind
 * behaviour.
 */
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public sealed partial class SetUpEBillMFAOneTimeCodeMethodPage
	{
		public SetUpEBillMFAOneTimeCodeMethodPage()
		{
			InitializeComponent();
		}
	}
}
