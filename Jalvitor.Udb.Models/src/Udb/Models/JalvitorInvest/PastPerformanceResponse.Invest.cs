using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PastPerformanceResponse
    {
        /// <summary>
        /// One group a performing account set; none when no account has performance for the range.
        /// </summary>
        public IEnumerable<PastPerformanceGroup> Groups { get; set; } = new List<PastPerformanceGroup>();
        /// <summary>Whether any group came, and the groups.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool HasData => Groups != null && System.Linq.Enumerable.Any(Groups);
        public IEnumerable<PastPerformanceGroup> GetData() => Groups;
    }

    /// <summary>
    /// A group of the past performance answer: whether its account has performance, its balance and its name.
    /// </summary>
    public sealed class PastPerformanceGroup
    {
        public bool IsExist { get; set; }
        public decimal BalanceAmount { get; set; }
        public string DisplayName { get; set; }
    }
}
