namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	/// <summary>
	/// One installment loan row. PaidPercentage stays numeric, while the description fields hold
	/// display text.
	/// </summary>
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

		public string AccountName { set => accountName = value; }

		/// <summary>
		/// No clamping is done here, so values outside the expected range are kept as given.
		/// </summary>
		public double PaidPercentage { set => paidPercentage = value; }

		public string PaidAmount { set => paidAmount = value; }

		public string PaidPercentageDescription { set => paidPercentageDescription = value; }

		public string PaidDescription { set => paidDescription = value; }

		public string TotalDescription { set => totalDescription = value; }

		public bool ShowSeparator { set => showSeparator = value; }

		/// <summary>
		/// Per-cell UI-test ids for this row. The row id and the four cell ids are set on their
		/// own.
		/// </summary>
		public string RowAutomationId { set => rowAutomationId = value; }

		public string RowAccountNameAutomationId { set => rowAccountNameAutomationId = value; }

		public string RowPaidPercentageDescriptionAutomationId { set => rowPaidPercentageDescriptionAutomationId = value; }

		public string RowPaidDescriptionAutomationId { set => rowPaidDescriptionAutomationId = value; }

		public string RowTotalDescriptionAutomationId { set => rowTotalDescriptionAutomationId = value; }
	}
}
