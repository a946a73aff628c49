using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent PortfolioAllocation.
    /// </summary>
    public sealed class PortfolioAllocation
    {
        public string Code { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Value is decimal but Percent is double; convert before combining them.
        /// </summary>
        public decimal Value { get; set; }

        public double Percent { get; set; }

        /// <summary>The portfolio's kind, its total value and whether it holds international assets.</summary>
        public string PortfolioType { get; set; }

        public decimal Totals { get; set; }

        public bool IsInternational { get; set; }
    }
}
