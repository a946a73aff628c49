namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum ModelState
	{
		/// <summary>
		/// Default is 0, so a newly created model starts in this state.
		/// </summary>
		Default,
		Current,
		Partial,
		Dirty,
		/// <summary>
		/// Used to mark the model as not in the database.
		/// </summary>
		New,
		Stale
	}
}
