/*
 * Holds a customer's amount limits for bill pay, person-to-person payments, external transfers,
 * ACH and wires. Many limits are a decimal amount with a Has flag beside it; the limits without a
 * flag are plain amounts. All amounts are decimal except the three ACH and wire limits, which are
 * whole ints.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class CustomerLimits
    {
        public decimal BillPayMaxPaymentAmount { get; set; }
        public decimal BillPayMinPaymentAmount { get; set; }
        public decimal P2PMaxPaymentAmount { get; set; }
        public decimal P2PMinPaymentAmount { get; set; }
        public decimal ExtTransfersMaxIncomingAmount { get; set; }
        public decimal ExtTransfersMaxOutgoingAmount { get; set; }
        public decimal ExtTransfersMaxNetAmount { get; set; }
        public decimal ExtTransfersMaxIncomingPerPayment { get; set; }
        /// <summary>
        /// With its flag false, an amount keeps the decimal default 0, so a 0 alone cannot tell a
        /// zero limit from an absent one; the same holds for every Has pair below.
        /// </summary>
        public bool HasExtTransfersMaxIncomingPerPayment { get; set; }
        public decimal ExtTransfersMaxOutgoingPerPayment { get; set; }
        public bool HasExtTransfersMaxOutgoingPerPayment { get; set; }
        public decimal BillPayMaxAmountPerDay { get; set; }
        public bool HasBillPayMaxAmountPerDay { get; set; }
        public decimal P2PMaxAmountPerDay { get; set; }
        public bool HasP2PMaxAmountPerDay { get; set; }
        public decimal BillPayMaxAmountPerMonth { get; set; }
        public bool HasBillPayMaxAmountPerMonth { get; set; }
        public decimal P2PMaxAmountPerMonth { get; set; }
        public bool HasP2PMaxAmountPerMonth { get; set; }
        public decimal ExtTransfersMaxIncomingAmountPerMonth { get; set; }
        public bool HasExtTransfersMaxIncomingAmountPerMonth { get; set; }
        public decimal ExtTransfersMaxOutgoingAmountPerMonth { get; set; }
        public bool HasExtTransfersMaxOutgoingAmountPerMonth { get; set; }
        public decimal ExtTransfersMaxNetAmountPerMonth { get; set; }
        public bool HasExtTransfersMaxNetAmountPerMonth { get; set; }
        /// <summary>
        /// These three limits are ints, unlike the decimal limits above, so they hold whole amounts
        /// only.
        /// </summary>
        public int ACHLimitAmount { get; set; }
        public int WireIntLimitAmount { get; set; }
        public int WireDomesticLimitAmount { get; set; }
    }
}
