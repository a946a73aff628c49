namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// The kinds of withdrawal a withdrawal sheet offers (TitleSheetList preselects the direct rollover).
	/// </summary>
	public enum WithdrawalType
	{
		RA_Direct_Rollover
	}
}
