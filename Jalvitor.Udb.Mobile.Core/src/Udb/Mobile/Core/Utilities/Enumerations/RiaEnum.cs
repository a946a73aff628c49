namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// Represents the type of page we are navigating to.
	/// </summary>
	public enum RiaEnum
	{
		/// <summary>
		/// Models is 0, so an unset page type goes to Models.
		/// </summary>
		Models,
		Holdings
	}
}
