/*
 * Return key kinds 0 to 6, so an unset value is Default.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum ReturnType
	{
		Default,
		Done,
		Go,
		Next,
		Search,
		Send,
		SignIn
	}
}
