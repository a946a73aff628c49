/*
 * Sends a set of beneficiaries together with a spouse's name and email, a flag for requesting
 * consent, and a beneficiary type for the request.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System.Collections.Generic;

	public sealed class TradingBeneficiariesRequest
	{
		public string SpouseName { get; set; }
		public string SpouseLastName { get; set; }
		public string SpouseEmail { get; set; }
		public bool RequestConsent { get; set; }
		public ClearingBeneficiaryType Type { get; set; }
		public IEnumerable<TradingBeneficiary> Beneficiaries { get; set; }
	}
}
