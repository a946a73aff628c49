namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum IconSize
	{
		/// <summary>
		/// Small is 0 and is the default for an unset field.
		/// </summary>
		Small,
		Large,
		/// <summary>The size between (a list cell's plain left icon).</summary>
		Normal,
		/// <summary>The account aggregation icon's sizes, in points (AccountAggregationIcon).</summary>
		Size24,
		Size32,
		Size48
	}
}
