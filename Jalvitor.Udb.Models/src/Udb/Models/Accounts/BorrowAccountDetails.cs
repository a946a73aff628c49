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

        /// <summary>
        /// Whether the core reports a payment billed and due now; null when it did not say.
        /// </summary>
        public bool? AreLoanPaymentsDue { get; set; }

        /// <summary>
        /// Days since DueDate without the payment; null when the core did not supply it.
        /// </summary>
        public int? NumberOfPastDueDays { get; set; }

        /// <summary>
        /// Days left on an extended grace period, when one was granted.
        /// </summary>
        public int? ExtensionDays { get; set; }

        /// <summary>
        /// Payment day of the month, "1" to "31"; empty or out of range means no regular due day.
        /// </summary>
        public string DueDay { get; set; }

        /// <summary>
        /// Set only for products paid off the regular monthly cycle.
        /// </summary>
        public int? OffCycleTypeCode { get; set; }

        public BorrowAccountCode BorrowAccountCode { get; set; }

        public LoanPayoffDetails LoanPayoff { get; set; }

        /// <summary>
        /// A loan is current while it is not past due.
        /// </summary>
        public bool IsCurrent => !IsPastDue;

        /// <summary>
        /// Past the due date, but no more days than the grace period allows.
        /// </summary>
        public bool IsInsideGracePeriod => NumberOfPastDueDays > 0 && NumberOfPastDueDays <= GracePeriod;

        /// <summary>
        /// More days past the due date than the grace period allows.
        /// </summary>
        public bool IsOutsideGracePeriod => NumberOfPastDueDays > GracePeriod;

        public bool IsOffCycle => OffCycleTypeCode.HasValue;

        public int GracePeriodLength => GracePeriod;

        public decimal? MinimumPaymentAmount => MinimumPaymentDue;

        public DateTime? NextPaymentDue => DueDate;

        public decimal CurrentBalance => OutstandingBalance.GetValueOrDefault();
    }
}
