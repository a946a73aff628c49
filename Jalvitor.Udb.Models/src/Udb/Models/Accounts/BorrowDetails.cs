/*
 * Holds a loan's balance, billing, payment, escrow and status figures as plain settable properties
 * with no logic of its own. Most amounts and dates are nullable, so a missing value stays null
 * instead of reading as zero.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    using Jalvitor.Udb.Models.Accounts.Enums;
    using System;
    using System.Collections.Generic;

    public sealed class BorrowDetails
    {
        public string LoanType { get; set; }
        public string LoanNumber { get; set; }
        public decimal? OutstandingBalance { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? DueAmount { get; set; }
        public decimal? CreditLineAvailable { get; set; }
        public decimal? CreditLineAmount { get; set; }
        public DateTime? LastUpdated { get; set; }
        public decimal? BilledPrincipal { get; set; }
        public decimal? BilledInterest { get; set; }
        public decimal? BilledEscrow { get; set; }
        public decimal? BilledLateCharges { get; set; }
        public decimal? BilledOtherCharges { get; set; }
        public decimal? PurchaseAPR { get; set; }
        public decimal? PaymentAmount { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal? LastPaymentAmount { get; set; }
        public decimal? PreviousYearInterest { get; set; }
        public decimal? LateChargeDue { get; set; }
        public decimal? PastDueAmount { get; set; }

        /// <summary>
        /// GracePeriod is a non-nullable int, so an unset value reads as 0.
        /// </summary>
        public int GracePeriod { get; set; }
        /// <summary>
        /// IsThreeMonthsPastDue and IsPastDue are set independently, and nothing here keeps them
        /// consistent with each other or with PastDueAmount.
        /// </summary>
        public bool IsThreeMonthsPastDue { get; set; }
        public decimal? MinimumPaymentDue { get; set; }
        public bool IsPastDue { get; set; }

        public string PrePrePaymentPenaltyCode { get; set; }
        public bool HasPrePaymentPenalty { get; set; }
        public string StatusCode { get; set; }

        public decimal? EscrowBalance { get; set; }
        public DateTime? EscrowNextDueDate { get; set; }
        /// <summary>
        /// Unlike the other escrow fields this one is non-nullable, so an unknown estimate and a
        /// zero estimate both read as 0.
        /// </summary>
        public decimal EscrowNextEstimatedTaxPayment { get; set; }
        /// <summary>
        /// No initializer, so this stays null until assigned; check it before enumerating.
        /// </summary>
        public List<EscrowInsuranceDetails> EscrowInsurances { get; set; }

        public bool IsMatureNotPaid { get; set; }

        public LoanState LoanState { get; set; }

        public string LoanNickName { get; set; }
    }
}
