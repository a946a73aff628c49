/*
 * Holds one row of a loan tile: the account name, the paid percentage and amount with their texts,
 * a total text, a separator flag, and a MortageAccountTemplate and MortageAccountType taken from
 * the plan enums.
 */
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public sealed class MortageAccountItem
	{
		string accountName;
		double paidPercentage;
		string paidAmount;
		string paidPercentageDescription;
		string paidDescription;
		string totalDescription;
		bool showSeparator;
		/// <summary>
		/// Keeps the enum's zero value until a caller sets Template.
		/// </summary>
		MortageAccountTemplate template;

		public string AccountName { get => accountName; set => accountName = value; }

		/// <summary>
		/// No range is checked, so the value is kept in whatever scale the caller writes.
		/// </summary>
		public double PaidPercentage { get => paidPercentage; set => paidPercentage = value; }

		public string PaidAmount { get => paidAmount; set => paidAmount = value; }

		public string PaidPercentageDescription { get => paidPercentageDescription; set => paidPercentageDescription = value; }

		public string PaidDescription { get => paidDescription; set => paidDescription = value; }

		public string TotalDescription { get => totalDescription; set => totalDescription = value; }

		public bool ShowSeparator { get => showSeparator; set => showSeparator = value; }

		public MortageAccountTemplate Template { get => template; set => template = value; }

		/// <summary>
		/// The loan's kind, as the credit profile names it.
		/// </summary>
		public MortageAccountType MortageAccountType { get; set; }
	}
}
