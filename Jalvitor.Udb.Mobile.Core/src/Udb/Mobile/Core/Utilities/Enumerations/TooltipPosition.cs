namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// The position in which the tooltip lives.
	/// </summary>
	/// <history>
	/// 01/18/21
	/// </history>
	public enum TooltipPosition
	{
		/// <summary>
		/// Top is 0 and is the position of a tooltip with none set.
		/// </summary>
		Top,
		Bottom,
		Left,
		Right,

	}
}
