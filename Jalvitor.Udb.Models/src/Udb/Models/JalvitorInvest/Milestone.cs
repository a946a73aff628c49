/*
 * Describes one savings goal as a mutable data object with no logic: its id and kind, the accounts
 * behind it, its target and progress figures, and nested parts for metadata, auto deposit,
 * metrics, allocation, deletability, shared metrics and owner.
 */
using System;
using System.Collections.Generic;
using MilestoneType = Jalvitor.Udb.Models.JalvitorInvest.Enums.MilestoneType;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public partial class Milestone
    {   
        /// <summary>
        /// A Guid, the same type as the MilestoneId each JalvitorInvest Account carries.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>The managed account's id the goal sits in (the overview lists the highest first).</summary>
        public long AccountId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The kind is held three more ways: this enum, TypeCode and TypeDescription as text, and
        /// MilestoneTypeId as a number, each set separately.
        /// </summary>
        public MilestoneType Type { get; set; }
        public string TypeCode { get; set; }
        public string TypeDescription { get; set; }
        public IEnumerable<Account> Accounts { get; set; }
        /// <summary>
        /// Money and progress values here are decimal, so they avoid binary floating-point
        /// rounding.
        /// </summary>
        public decimal TargetAmount { get; set; }
        public MilestoneMetadata Metadata { get; set; }
        public AutoDeposit AutoDeposit { get; set; }
        public MilestoneMetrics Metrics { get; set; }
        public MilestoneAllocation Allocation { get; set; }
        public MilestoneDeletable Deletable { get; set; }
        public MilestoneSharedMetrics SharedMetrics { get; set; }
        /// <summary>
        /// This date, TargetDate and DeletedAt are nullable and stay null when unset.
        /// </summary>
        public DateTime? EstimatedAchievement { get; set; }
        public int Status { get; set; }
        public DateTime? DeletedAt { get; set; }

        public bool HasGlidePath { get; set; }
        public bool IsShared { get; set; }
        /// <summary>
        /// A stored value, not computed here from CurrentValue and TargetAmount.
        /// </summary>
        public decimal Completion { get; set; }
        public bool IsClosed { get; set; }
        public DateTime? TargetDate { get; set; }
        public decimal CurrentValue { get; set; }
        /// <summary>
        /// Deposits, Withdrawals, Dividends and Earnings are separate stored totals; nothing in
        /// this class ties them to CurrentValue.
        /// </summary>
        public decimal Deposits { get; set; }
        public decimal Withdrawals { get; set; }
        public decimal Dividends { get; set; }
        public decimal Earnings { get; set; }
        /// <summary>
        /// Like every other reference-type property here, this is null until assigned.
        /// </summary>
        public IEnumerable<UserFormula> Formulas { get; set; }
        public bool IsFunded { get; set; }
        public string PortfolioRiskType { get; set; }
        /// <summary>The goal's kind as a number (the MilestoneType member's value).</summary>
        public int MilestoneTypeId { get; set; }
        /// <summary>The goal's id as the goal updates name it.</summary>
        public string ItemId { get; set; }
        public MilestoneOwner Owner { get; set; }
    }
}
