/*
 * Describes one holding: symbol, description, price, quantity, market value, day and all-time
 * changes, asset class and portfolio share.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class Holdings
    {
        public string Description { get; set; }

        public string Symbol { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// Quantity is double while Price and MarketValue are decimal, so multiplying them needs an
        /// explicit cast.
        /// </summary>
        public double Quantity { get; set; }

        public decimal MarketValue { get; set; }

        /// <summary>
        /// Day change amount and percent are double, unlike the decimal all-time change value.
        /// </summary>
        public double ValueLastDayChangeAmount { get; set; }

        public double ValueLastDayChangePercent { get; set; }

        public decimal AllTimeChangeValue { get; set; }

        public double AllTimeChangePercent { get; set; }

        public string ClassCode { get; set; }

        public string ClassDescription { get; set; }

        public double PortfolioPercent { get; set; }

        /// <summary>Whether the tile lists the holding after its top entries.</summary>
        public bool IncludeAsSorted { get; set; } = true;
    }
}
