/*
 * A Grid for one expanded account row that forwards text, commands, layout values and automation
 * ids into the elements declared in its XAML. Only IsOutOfSync is stored, as a bindable property
 * whose change callback swaps the two selection views.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public sealed partial class ExpandedFilterAccountViewCell : Grid
	{
		public static readonly BindableProperty IsOutOfSyncProperty = BindableProperty.Create(nameof(IsOutOfSync), typeof(bool), typeof(ExpandedFilterAccountViewCell), propertyChanged: OnIsOutOfSyncChanged);

		public string CheckBoxAutomationId
		{
			set => rvbSelection.AutomationId = value;
		}

		public string BankDescriptionAutomationId
		{
			set => lblBankDescription.AutomationId = value;
		}

		public string BankNameAutomationId
		{
			set => lblBankName.AutomationId = value;
		}

		public string ExpandedContainerAutomationId
		{
			set => spExpandedContainer.AutomationId = value;
		}

		public string BankIconAutomationId
		{
			set => lblBankIcon.AutomationId = value;
		}

		public ICommand Command { set => spExpandedContainer.Command = value; }

		public object CommandParameter { set => spExpandedContainer.CommandParameter = value; }

		public string BankIcon { set => lblBankIcon.Text = value; }

		public string BankDescription { set => lblBankDescription.Text = value; }

		/// <summary>
		/// The double is formatted with the "c" currency format of the current culture. For
		/// example, 1234.5 becomes "$1,234.50" under en-US.
		/// </summary>
		public double BankName { set => lblBankName.Text = value.ToString("c"); }


		public int RowSpanOutOfSync { set => spExpandedContainer.RowSpan = value; }
		/// <summary>
		/// This goes through SetValue so that OnIsOutOfSyncChanged runs. The callback fires only
		/// when the value changes, so assigning false while still at the default leaves the XAML
		/// visibility untouched.
		/// </summary>
		public bool IsOutOfSync { set => SetValue(IsOutOfSyncProperty, value); }

		public int HeightCell
		{
			set
			{
				borderCell.HeightRequest = value;
			}
		}

		public string RIABankIcon
		{
			set
			{
				lblBankIconFinanical.Text = value;
			}
		}
		public ExpandedFilterAccountViewCell()
		{
			InitializeComponent();
		}

		private static void OnIsOutOfSyncChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is ExpandedFilterAccountViewCell viewCell && newValue is bool isOutOfSync)
			{
				// The two selection views are toggled as a pair, so after any change exactly one
				// of them is visible.
				viewCell.rvbSelectionOutSync.IsVisible = isOutOfSync;
				viewCell.rvbSelection.IsVisible = !isOutOfSync;
			}
		}
	}
}
