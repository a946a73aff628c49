
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Borrow
{
	/// <summary>
	/// The different behaviours regarding the UI and creation/edition messages
	/// depending to these types.
	/// </summary>
	/// <history>
	/// 24/02/21
	/// </history>
	public enum BorrowMakePaymentFieldsOptions
	{
		/// <summary>
		/// AllFields is 0, so an unset option shows every field.
		/// </summary>
		AllFields,
		NoPayToStartAmount,
		NoPayToStartPayFrom,
		None,
		PayFromSelected
	};
}
