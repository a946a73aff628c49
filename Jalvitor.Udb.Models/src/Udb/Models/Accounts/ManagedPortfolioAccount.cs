/*
 * Carries the state of one managed portfolio on top of the inherited VerticalAccount members:
 * sub-account flags, daily change, milestone data, money totals, and target amount and date. Every
 * member is a plain settable property except UdbAccountId. That property only reads the inherited
 * Id and is marked ignored for both Newtonsoft.Json and System.Text.Json, so those serializers
 * leave it out of their output.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class ManagedPortfolioAccount : VerticalAccount
    {
        /// <summary>The portfolio holding the others of its root (Master), or one of them (IsSubAccount).</summary>
        public bool Master { get; set; }
        /// <summary>The portfolio's account id (its Id) as the plan tiles read it.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public long UdbAccountId => Id;
        /// <summary>
        /// Master and IsSubAccount are separate flags, and nothing here stops both being true or
        /// both being false.
        /// </summary>
        public bool IsSubAccount { get; set; }
        public VerticalAccountType VerticalAccountType { get; set; }
        
        /// <summary>
        /// DayChange and DayChangePercent are each stored; neither is computed from the other here.
        /// </summary>
        public decimal DayChange { get; set; }
        
        public decimal DayChangePercent { get; set; }
        
        public MilestoneType MilestoneType { get; set; }
        
        public Guid MilestoneId { get; set; }
        
        public MilestoneAllocation Allocation { get; set; }
        
        public AutoDeposit AutoDeposit { get; set; }

        /// <summary>
        /// Completion, CurrentValue, Deposits, Earnings and TargetAmount are set independently, and
        /// no member here derives one from the others.
        /// </summary>
        public decimal Completion { get; set; }
        
        public decimal CurrentValue { get; set; }
        
        public MilestoneDeletable Deletable { get; set; }
        
        public decimal Deposits { get; set; }
        
        public decimal Dividends { get; set; }
        
        public decimal Earnings { get; set; }
        
        public DateTime? EstimatedAchievement { get; set; }
        
        public bool HasGlidePath { get; set; }
        
        public MilestoneMetadata MilestoneMetadata { get; set; }
        
        public MilestoneMetrics Metrics { get; set; }
        
        public string PortfolioRiskType { get; set; }
        /// <summary>The ids its past performance is asked for by: broker account, cluster, option and risk code.</summary>
        public string BrokerAccountId { get; set; }
        public string PortfolioClusterId { get; set; }
        public string PortfolioOption { get; set; }
        public string PortfolioRiskTypeCode { get; set; }
        
        public decimal TargetAmount { get; set; }
        
        public DateTime? TargetDate { get; set; }
        
        public decimal Withdrawals { get; set; }
        public bool IsDebit { get; set; }
    }
}
