namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum LocalStorageStatus
	{
		/// <summary>
		/// Added is 0, so an unset status reads as Added rather than Failed.
		/// </summary>
		Added,

		Updated,

		Failed,

		Removed,

		/// <summary>
		/// An enrollment object read or saved.
		/// </summary>
		Success,

		/// <summary>
		/// A value is kept (the managed portfolio's application).
		/// </summary>
		Available,

		/// <summary>
		/// The workflow asks the home address step to take the postal service's form of the address.
		/// </summary>
		SyncHomeAddressUSPS,

		/// <summary>An address saved verified (Completed) or prefilled (OK).</summary>
		OK,
		Completed
	};
}
