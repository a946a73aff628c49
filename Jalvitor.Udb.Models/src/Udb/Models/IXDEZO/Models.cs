using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent Model.
    /// </summary>
    public sealed class Models
    {
        /// <summary>
        /// Amounts are decimal while Quantity is double, so mixing them in arithmetic needs an
        /// explicit cast.
        /// </summary>
        public int Id { get; set; }
        public string Description { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal MarketValue { get; set; }
        public decimal PastDayChangeValue { get; set; }
        public decimal PastDayChangePercent { get; set; }
        public decimal AllTimeChangeValue { get; set; }
        public decimal AllTimeChangePercent { get; set; }
        public decimal PortfolioPercent { get; set; }
        /// <summary>
        /// Positions inside this model; Position.ModelId links each back to Id.
        /// </summary>
        public IEnumerable<Position> Holdings { get; set; }

        /// <summary>
        /// The model's kind, and the assets under management it aggregates, as a currency text
        /// ("$1,250.50"); whether the tile lists it after its top entries.
        /// </summary>
        public string AggregateType { get; set; }
        public string AUMetAggregated { get; set; }
        public bool IncludeAsSorted { get; set; } = true;
    }
}
