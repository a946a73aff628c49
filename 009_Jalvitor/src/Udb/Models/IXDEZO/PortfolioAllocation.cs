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
    }
}
