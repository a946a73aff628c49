namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// Enumeration type that represents movement of a value by comparing
	/// it to its past value. 
	/// </summary>
	public enum ValueMovementType
	{
		/// <summary>
		/// None is 0 and is the value before any comparison is made, while NoMovement means a
		/// comparison was made and found no change.
		/// </summary>
		None,
		Decrease,
		Increase,
		IncreaseGood,
		IncreaseBad,
		DecreaseGood,
		DecreaseBad,
		NoMovement,
		EmptyState,
		NotChanged,
		Increased,
		Decreased,
		UnChanged,
		Upgraded,
		Downgraded,
		Equal,
		/// <summary>A goal's value gone down, and a goal's value unchanged (the goal rows' styles).</summary>
		GrowDownLetter,
		NoChange

	};
}
