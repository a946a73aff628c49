using Jalvitor.Udb.Models.Accounts.Enums;
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// This is an internal class not for web transmission.
    /// </summary>
    public sealed class BorrowAccountDetails
    {
        /// <summary>
        /// Not sent to clients; a null value means the source did not supply it.
        /// </summary>
        public DateTime? DateOpened { get; set; }

        public DateTime? MaturityDate { get; set; }

        public decimal? InterestRate { get; set; }

        public string Nickname { get; set; }

        public string LoanType { get; set; }

        public string LoanNumber { get; set; }

        public decimal? OutstandingBalance { get; set; }
/// <summary>
/// DueAmount is billed as BilledPrincipal + BilledInterest + BilledEscrow + BilledLateCharges +
/// BilledOtherCharges, e.g. 800 + 150 + 50 + 0 + 0 = 1000.
/// </summary>
public DateTime? DueDate { get; set; }

        public decimal? DueAmount { get; set; }

        /// <summary>
        /// CreditLineAvailable is normally the CreditLineAmount less the OutstandingBalance, e.g.
        /// 5000 - 1200 = 3800.
        /// </summary>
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

        public decimal? InterestEarnedYtd { get; set; }

        public decimal? PreviousYearInterest { get; set; }

        public decimal? LateChargeDue { get; set; }

        public decimal? PastDueAmount { get; set; }

        /// <summary>
        /// Counted in days after DueDate before a late charge applies; zero means no grace period.
        /// </summary>
        public int GracePeriod { get; set; }

        /// <summary>
        /// A stronger state than IsPastDue; whenever this is set, IsPastDue is set as well.
        /// </summary>
        public bool IsThreeMonthsPastDue { get; set; }

        public decimal? MinimumPaymentDue { get; set; }

        public decimal? EscrowBalance { get; set; }

        public DateTime? EscrowNextDueDate { get; set; }

        /// <summary>
        /// Not nullable, so a missing estimate reads as zero.
        /// </summary>
        public decimal EscrowNextEstimatedTaxPayment { get; set; }

        public List<EscrowInsuranceDetails> EscrowInsurances { get; set; }

        /// <summary>
        /// Read together with HasPrePaymentPenalty; the code only carries meaning when that flag is
        /// set.
        /// </summary>
        public string PrePrePaymentPenaltyCode { get; set; }

        public bool HasPrePaymentPenalty { get; set; }

        public string StatusCode { get; set; }

        public bool IsMatureNotPaid { get; set; }

        public LoanState LoanState { get; set; }

        public bool IsPastDue { get; set; }

        public AccountLineOfCreditDetails LineOfCreditDetails { get; set; }
    }
}
