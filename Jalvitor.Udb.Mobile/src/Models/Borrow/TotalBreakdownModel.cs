using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
	/// <summary>
	/// Setters are public but getters private, so outside code can only assign these values.
	/// </summary>
	public sealed class TotalBreakdownModel
    {
        public TotalBreakdownModel()
        {
        }

        /// <summary>A payment's breakdown: its principal, additional principal and fee, their total, and its rows.</summary>
        public TotalBreakdownModel(decimal principalAmount, decimal additionalPrincipalAmount, decimal accountFee, List<DetailItem> detailItemList)
        {
            PrincipalAmount = principalAmount;
            AdditionalPrincipalAmount = additionalPrincipalAmount;
            AccountFee = accountFee;
            Total = principalAmount + additionalPrincipalAmount + accountFee;
            DetailItemList = detailItemList;
        }

        public string Header { private get; set; }

        public string Title { private get; set; }

        public string Description { private get; set; }

        public List<DetailItem> DetailItemList { private get; set; }

        public decimal PrincipalAmount { get; set; }

        public decimal AdditionalPrincipalAmount { get; set; }

        public decimal AccountFee { get; set; }

        public decimal Total { get; set; }

        /// <summary>The kind of amount paid and the rule it is paid by (its frequency).</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AmountType PaymentType { get; set; }

        public Jalvitor.Udb.Models.Transfers.Enums.LoanPaymentFrequency PaymentRule { get; set; }
    }
}
