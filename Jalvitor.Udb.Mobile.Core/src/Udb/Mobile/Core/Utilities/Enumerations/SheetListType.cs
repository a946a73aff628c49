/*
 * Sheet list kinds 0 to 7, so an unset value is Custom, not Default (6).
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum SheetListType
	{
		Custom, 
		Binary,
		ChevronArrow,
		CheckBox,
		Withdrawal,
		AccountType,
		Default,
		Multiple
	}
}
