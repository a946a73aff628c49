namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum IconSize
	{
		/// <summary>
		/// Small is 0 and is the default for an unset field.
		/// </summary>
		Small,
		Large
	}
}
