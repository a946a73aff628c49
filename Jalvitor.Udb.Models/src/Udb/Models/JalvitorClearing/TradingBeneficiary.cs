/*
 * Describes one beneficiary: name, birth date, percentage share, relationship and beneficiary
 * type.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System;
	using Jalvitor.Udb.Models.Enums;

	public sealed class TradingBeneficiary
	{
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public DateTime BirthDate { get; set; }
		/// <summary>
		/// Whole percent only, so a share such as 33.5 cannot be held.
		/// </summary>
		public int Percentage { get; set; }
		public ClearingRelationshipType Relationship { get; set; }
		public ClearingBeneficiaryType Type { get; set; }
	}
}
