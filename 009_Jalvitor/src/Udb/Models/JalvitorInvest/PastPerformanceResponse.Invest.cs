using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PastPerformanceResponse
    {
        /// <summary>
        /// One group a performing account set; none when no account has performance for the range.
        /// </summary>
        public IEnumerable<PastPerformanceGroup> Groups { get; set; } = new List<PastPerformanceGroup>();
    }

    /// <summary>
    /// A group of the past performance answer (no member is read by the client yet).
    /// </summary>
    public sealed class PastPerformanceGroup
    {
    }
}
