/*
 * Trading portfolio transaction directions: Buy is 0 and the default value, Sell is 1.
 */
namespace Jalvitor.Udb.Models.Enums.Trading
{
    public enum PortfolioTransactionType
    {
        Buy,
        Sell
    }
}
