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
    }
}
