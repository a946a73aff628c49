/*
 * Holds one row of the installment loan tile: the account name, which Title also reads and writes
 * through the same field, the paid percentage and amount with their texts, a total text, a
 * separator flag and automation ids for UI tests. The constructor that takes an INavigationService
 * stores it in a get-only property. The parameterless constructor leaves that property null.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public sealed class InstallmentLoanAccountItem
	{
		string accountName;
		double paidPercentage;
		string paidAmount;
		string paidPercentageDescription;
		string paidDescription;
		string totalDescription;
		bool showSeparator;

		string rowAutomationId;
		string rowAccountNameAutomationId;
		string rowPaidPercentageDescriptionAutomationId;
		string rowPaidDescriptionAutomationId;
		string rowTotalDescriptionAutomationId;

		public string AccountName { get => accountName; set => accountName = value; }

		/// <summary>
		/// A row of the installment loan tile: its lender as the row's title, the account's number,
		/// and the tile's totals by name (credit limit, outstanding balance). The navigation service
		/// is kept for the row's taps.
		/// </summary>
		public InstallmentLoanAccountItem()
		{
		}

		/// <summary>
		/// Stores the argument as given; nothing checks it, so passing null leaves
		/// NavigationService null.
		/// </summary>
		public InstallmentLoanAccountItem(Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService navigationService)
		{
			NavigationService = navigationService;
		}

		/// <summary>
		/// Get-only, so a constructor is the only place it can be set.
		/// </summary>
		public Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService NavigationService { get; }

		/// <summary>
		/// Shares accountName with AccountName, so setting Title renames the row and setting
		/// AccountName changes the title.
		/// </summary>
		public string Title { get => accountName; set => accountName = value; }

		public string AccountNumber { get; set; }

		/// <summary>
		/// Maps each total's name to its text; it is null until a caller assigns a dictionary, so
		/// readers must check it first.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> Summary { get; set; }

		/// <summary>
		/// No range is checked here; whatever scale the caller uses is stored as given.
		/// </summary>
		public double PaidPercentage { get => paidPercentage; set => paidPercentage = value; }

		public string PaidAmount { get => paidAmount; set => paidAmount = value; }

		public string PaidPercentageDescription { get => paidPercentageDescription; set => paidPercentageDescription = value; }

		public string PaidDescription { get => paidDescription; set => paidDescription = value; }

		public string TotalDescription { get => totalDescription; set => totalDescription = value; }

		public bool ShowSeparator { get => showSeparator; set => showSeparator = value; }

		public string RowAutomationId { get => rowAutomationId; set => rowAutomationId = value; }

		public string RowAccountNameAutomationId { get => rowAccountNameAutomationId; set => rowAccountNameAutomationId = value; }

		public string RowPaidPercentageDescriptionAutomationId { get => rowPaidPercentageDescriptionAutomationId; set => rowPaidPercentageDescriptionAutomationId = value; }

		public string RowPaidDescriptionAutomationId { get => rowPaidDescriptionAutomationId; set => rowPaidDescriptionAutomationId = value; }

		public string RowTotalDescriptionAutomationId { get => rowTotalDescriptionAutomationId; set => rowTotalDescriptionAutomationId = value; }
	}
}
