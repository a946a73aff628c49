/*
 * One graphed range point: a text x value with high and low double bounds.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class CalculatorGraphRangeTotal
    {
        public string XValue { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
    }
}
