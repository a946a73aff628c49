/*
 * Holds one account's loan payoff figures as plain settable values keyed by AccountId. Every
 * amount is a nullable decimal, so an amount that was not supplied stays null and can be told
 * apart from a real zero, while IsPayoffPending is a plain bool that defaults to false. Nothing
 * here computes PayoffAmount from parts such as fees, accrued interest, rebates or discounts, or
 * checks it against them, so whoever fills the object must keep them consistent.
 */
using System;
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class LoanPayoffDetails
    {
        public decimal? EscrowInterestWithheldAmount { get; set; }
        
        public decimal? InsuranceDailyAccruedAmount { get; set; }
        
        public decimal? MemoPostAmountTotal { get; set; }
        
        public decimal? FeesAmount { get; set; }
        
        public decimal? EscrowAmount { get; set; }
        
        public decimal? InsuranceAmount { get; set; }
        
        public decimal? EarlyPaymentPenaltyAmount { get; set; }
        
        public decimal? MinimumInterest { get; set; }
        
        public decimal? PartialPaymentAmount { get; set; }
        
        public decimal? OtherChargesAmount { get; set; }
        
        public decimal? DealerRebate { get; set; }
        
        public decimal? InterestRebate { get; set; }
        
        public decimal? DailyAccruedAmount { get; set; }
        
        public decimal? PayoffAmount { get; set; }

        public decimal? LateChargeDueAmount { get; set; }

        public decimal? SecondaryAccruedInterest { get; set; }

        public decimal? AccruedInterest { get; set; }

        public decimal? CurrentBalance { get; set; }

        public bool IsPayoffPending { get; set; }

        public DateTime? EffectiveDate { get; set; }
        
        public string AccountId { get; set; }
        
        public decimal? BankDiscountAmount { get; set; }
        
        public decimal? DealerDiscountAmount { get; set; }
    }
}
