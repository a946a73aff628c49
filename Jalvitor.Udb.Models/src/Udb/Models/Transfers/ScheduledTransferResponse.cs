using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers.Enums;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Describes one scheduled transfer, including its bank account details, its schedule and where
    /// the series stands.
    /// </summary>
    public sealed class ScheduledTransferResponse
    {
        #region Public Property

        public string AccountNumber { get; set; }
        /// <summary>The goals' automatic deposits scheduled.</summary>
        public List<GoalScheduleInfo> GoalSchedInfo { get; set; } = new List<GoalScheduleInfo>();
        public Guid TransactionId { get; set; }
        public decimal Amount { get; set; }
        public TransactionType TransactionType { get; set; }
        public DepositType DepositType { get; set; }
        /// <summary>
        /// Null when no contribution year applies to the transaction.
        /// </summary>
        public int? ContributionYear { get; set; }

        //Bank Account Details Section
        public string BankAccountNumber { get; set; }
        public string BankAccountType { get; set; }
        public string BankAccountOwnersName { get; set; }
        public string BankName { get; set; }
        public string BankRoutingNumber { get; set; }

        //Schedule Details Section
        public DateTime? DateAdded { get; set; }
        public DateTime? StartSendingDate { get; set; }
        public long? NumberofTransfers { get; set; }
        /// <summary>
        /// Nullable here, while the request models use a plain SendUntil, so a schedule without an
        /// end rule can be returned.
        /// </summary>
        public SendUntil? SendUntil { get; set; }
        public string SendUntilDescription { get; set; }
        public ScheduleFrequency Frequency { get; set; }
        public string FrequencyDescription { get; set; }
        /// <summary>
        /// Upcoming dates are held as strings, so consumers parse them themselves.
        /// </summary>
        public IList<string> UpcomingRuleExecutionDates { get; set; }
        public Guid? TransferSeriesId { get; set; }
        public DateTime? NextScheduledDate { get; set; }
        /// <summary>
        /// Not nullable, so a schedule with no remaining transfers reports zero.
        /// </summary>
        public int RemainingNumberOfTransfer { get; set; }
        public DateTime? LastTransferDate { get; set; }
        /// <summary>The transfers scheduled into a managed portfolio's goals.</summary>
        public List<ScheduledTransferInvestment> MpTransfers { get; set; }
        [Newtonsoft.Json.JsonIgnore] public DateTime? ScheduledDate => NextScheduledDate;
        /// <summary>The schedule's start, next and last transfer days, as the brokerage's scheduled list reads them.</summary>
        [Newtonsoft.Json.JsonIgnore] public DateTime? StartDt => StartSendingDate;
        [Newtonsoft.Json.JsonIgnore] public DateTime? NextOccurrence => NextScheduledDate;
        [Newtonsoft.Json.JsonIgnore] public DateTime? EndDate => LastTransferDate;

        #endregion
    }

    /// <summary>A goal's automatic deposit: its account, amount and recurring schedule's code.</summary>
    public sealed class GoalScheduleInfo
    {
        public string AccountNumber { get; set; }
        public decimal Amount { get; set; }
        public string Frequency { get; set; }

        /// <summary>Whether an amount or a schedule other than the deposit's is asked for.</summary>
        public bool HasChanges(decimal amount, string frequency) => amount != Amount || frequency != Frequency;
    }
}
