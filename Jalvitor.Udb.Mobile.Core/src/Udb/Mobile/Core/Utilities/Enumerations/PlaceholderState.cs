/*
 * Placeholder states 0 to 3, so an unset value reads as Default.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum PlaceholderState
	{
		Default,
		Hidden,
		New,
		Removed
	}
}
