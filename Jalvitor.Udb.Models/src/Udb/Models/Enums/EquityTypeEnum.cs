/*
 * Three equity kinds: Stock is 0 and the default, MutualFund is 1, ETF is 2.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum EquityTypeEnum
    {
        Stock,
        MutualFund,
        ETF
    }
}
