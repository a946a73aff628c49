using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// Defines the list of possible "repeat" frequencies allowed within the
	/// rules governing transferring money between accounts.
	/// 
	/// This enumeration is important because the order of the list is important.
	/// Based on the users selection of the "source" account, the possible
	/// "repeat" frequencies are okay to be chosen, but might still be inappropriate.
	/// We need to select a frequency for those cases greater, the same, or less. This is
	/// accomplished by comparing the currently selected type to those that remain and
	/// determining their technical position within the enumeration. If they are greater, the same,
	/// or less, we determine what values can be setup, or are okay to not be setup.
	/// </summary>
	public enum TransferFrequencyType
	{
		/// <summary>
		/// Frequencies are compared by position, so keep them ordered from least to most time
		/// between repeats. OneTime is 0 and is lowest, so a default value means no repeat.
		/// Inserting a member anywhere but in its place in this order breaks the comparisons.
		/// </summary>
		[Description("One Time")]
		OneTime,

		[Description("Weekly")]
		Weekly,

		[Description("Every 2 Weeks")]
		EveryTwoWeeks,

		[Description("Every 4 Weeks")]
		EveryFourWeeks,

		[Description("Monthly")]
		Monthly,

		[Description("Every 3 Months")]
		EveryThreeMonths,

		[Description("Every 6 Months")]
		EverySixMonths,

		[Description("Yearly")]
		Annually
	}
}
