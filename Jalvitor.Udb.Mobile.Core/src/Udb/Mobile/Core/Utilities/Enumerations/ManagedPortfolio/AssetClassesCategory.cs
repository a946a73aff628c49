/*
 * Three asset class groups: stocks is 0, cash is 1 and bonds is 2.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ManagedPortfolio
{
    public enum AssetClassesCategory
    {
        Stocks,
        Cash,
        Bonds
    }
}
