using System.ComponentModel;

namespace Jalvitor.Elrilia.Mobile.Core
{
	/// <summary>
	/// The repeat frequencies the Elrilia frequency sheet offers (TransferFrequencySheetViewModel),
	/// numbered as its rows are ordered: the sheet is handed and hands back these numbers. The
	/// transfer form's own frequencies, which the back end takes, are
	/// Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.TransferFrequencyType.
	/// </summary>
	public enum TransferFrequencyType
	{
		[Description("One Time")]
		OneTime,

		[Description("Weekly")]
		Weekly,

		[Description("Every 2 Weeks")]
		Biweekly,

		[Description("Monthly")]
		Monthly,

		[Description("Every 3 Months")]
		Quarterly,

		[Description("Every Weekday")]
		Weekday,

		[Description("Twice a Month")]
		SemiMonthly,

		[Description("Every 6 Months")]
		Semiannual,

		[Description("Yearly")]
		Yearly
	}
}
