using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class ForecastRequest
    {
        public Guid MilestoneId { get; set; }
        /// <summary>
        /// Optional inputs; null fields are left for the receiver to fill or ignore.
        /// </summary>
        public DateTime? EstAchievementDate { get; set; }
        public string AutoDepositFrequency { get; set; }
        public decimal? AutoDepositAmount { get; set; }
        public decimal? AccountValue { get; set; }
        /// <summary>The goal's account and client, the model (alpha or beta), the period and the deposits scheduled into it.</summary>
        public int AccountId { get; set; }
        public int ClientId { get; set; }
        public int? Alpha { get; set; }
        public int? Beta { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal ScheduledDeposits { get; set; }
        /// <summary>A deposit forecast: the goal's account, the deposit's amount and its recurring schedule's code.</summary>
        public string AccountNumber { get; set; }
        public decimal ForecastValue { get; set; }
        public string ForecastFrequency { get; set; }
    }
}
