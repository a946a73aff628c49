/*
 * Two-value marker for a chart trend: Gain is 0, Loss is 1.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum ChartTrendsEnum
    {
        Gain,
        Loss
    }
}
