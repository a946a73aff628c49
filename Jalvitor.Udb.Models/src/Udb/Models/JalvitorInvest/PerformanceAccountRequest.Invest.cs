using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PerformanceAccountRequest
    {
        public string AccountNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// The account's id and the ids of its group: an IXDEZO account's provider and portfolio, a
        /// managed portfolio's broker account, cluster, option and risk, a trading account's broker
        /// account, broker and representative.
        /// </summary>
        public int AccountId { get; set; }
        public string IXDEZOProviderId { get; set; }
        public string PortfolioId { get; set; }
        public string BrokerAccountId { get; set; }
        public string PortfolioClusterId { get; set; }
        public string PortfolioOption { get; set; }
        public string PortfolioRiskTypeCode { get; set; }
        public string BrokerId { get; set; }
        public string BrokerRep { get; set; }
    }
}
