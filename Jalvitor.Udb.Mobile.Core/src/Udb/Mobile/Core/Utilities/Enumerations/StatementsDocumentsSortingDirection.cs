namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// The order in which statements and documents are sorted by date.
	/// </summary>
	public enum StatementsDocumentsSortingDirection
	{
		/// <summary>
		/// NewToOld is 0, so newest first is the default sort.
		/// </summary>
		NewToOld,
		OldToNew,
		None,
		Desc,
		// The statements filter screen's names of the same orders.
		Ascending = OldToNew,
		Descending = NewToOld,
		none = None
	}
}
