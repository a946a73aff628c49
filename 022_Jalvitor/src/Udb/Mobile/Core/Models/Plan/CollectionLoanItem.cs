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
		public string CollectionAgencyName { set => collectionAgencyName = value; }

		public string Status { set => status = value; }

		public string Total { set => total = value; }

		public bool ShowSeparator { set => showSeparator = value; }

		public string RowAutomationId { set => rowAutomationId = value; }

		public string RowCollectionAgencyNameAutomationId { set => rowCollectionAgencyNameAutomationId = value; }

		public string RowStatusAutomationId { set => rowStatusAutomationId = value; }

		public string RowTotalAutomationId { set => rowTotalAutomationId = value; }
	}
}
