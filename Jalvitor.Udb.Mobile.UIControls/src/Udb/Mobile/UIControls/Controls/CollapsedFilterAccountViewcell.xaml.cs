/*
 * A Grid whose write-only properties push text and automation ids straight into the labels and
 * container declared in its XAML. Nothing is stored, so no value can be read back.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public sealed partial class CollapsedFilterAccountViewcell : Grid
	{
		public string CollapsedContainerAutomationId
		{
			set => spCollapsedContainer.AutomationId = value;
		}

		public string AccountTypeAutomationId
		{
			set => lblAccountType.AutomationId = value;
		}

		public string AccountType
		{
			set => lblAccountType.Text = value;
		}

		public string NumberOfAccounts
		{
			set => lblNumberOfAccounts.Text = value;
		}

		public CollapsedFilterAccountViewcell()
		{
			InitializeComponent();
		}
	}
}
