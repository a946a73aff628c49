/*
 * Load stages 0 to 2, so a default value is Loading.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum ModelStatus
	{
		Loading,
		Updating,
		Complete
	}
}
