namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	/// <summary>
	/// One collection row. The AutomationId fields give each cell its own UI-test id.
	/// </summary>
	public sealed class CollectionLoanItem
	{
		string collectionAgencyName;
		string status;
		string total;
		bool showSeparator;

		string rowAutomationId;
		string rowCollectionAgencyNameAutomationId;
		string rowStatusAutomationId;
		string rowTotalAutomationId;

		/// <summary>
		/// Values are stored exactly as given; Total is already formatted text, not a number.
		/// </summary>
		public string CollectionAgencyName { get => collectionAgencyName; set => collectionAgencyName = value; }

		public string Status { get => status; set => status = value; }

		public string Total { get => total; set => total = value; }

		public bool ShowSeparator { get => showSeparator; set => showSeparator = value; }

		public string RowAutomationId { get => rowAutomationId; set => rowAutomationId = value; }

		public string RowCollectionAgencyNameAutomationId { get => rowCollectionAgencyNameAutomationId; set => rowCollectionAgencyNameAutomationId = value; }

		public string RowStatusAutomationId { get => rowStatusAutomationId; set => rowStatusAutomationId = value; }

		public string RowTotalAutomationId { get => rowTotalAutomationId; set => rowTotalAutomationId = value; }

		/// <summary>
		/// A delinquent loan's row of the collections tile: its due date, account, description, the
		/// amount past due (as a number and as text) and whether it is the first or last row.
		/// </summary>
		public string Date { get; set; }
		public string AccountUnmasked { get; set; }
		public string ItemDescription { get; set; }
		public decimal Amount { get; set; }
		public string StringAmount { get; set; }
		public bool IsFirst { get; set; }
		public bool IsLast { get; set; }
	}
}
