/*
 * Describes one holding: its security, class and subclass, the model it belongs to, quantity,
 * price, market value, and its change over the past day and over all time.
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent position.
    /// </summary>
    public sealed class Position
    {
        public decimal AllTimeChangeValue { get; set; }
        /// <summary>
        /// Percents here are double while money values are decimal, so arithmetic that mixes them
        /// needs an explicit conversion.
        /// </summary>
        public double PastDayChangePercent { get; set; }
        public decimal PastDayChangeValue { get; set; }
        public decimal MarketValue { get; set; }
        public decimal Price { get; set; }
        public double Quantity { get; set; }
        public string SubClassDescription { get; set; }
        public string SubClassCode { get; set; }
        public string ClassDescription { get; set; }
        public string ClassCode { get; set; }
        public string ModelDescription { get; set; }
        /// <summary>
        /// Models keeps its positions in Holdings, and ModelId with ModelDescription names that
        /// model on the position itself.
        /// </summary>
        public int ModelId { get; set; }
        public string SecurityDescription { get; set; }
        public string SecuritySymbol { get; set; }
        public string ProductId { get; set; }
        public double AllTimeChangePercent { get; set; }
        public double AllocationPercent { get; set; }
    }
}
