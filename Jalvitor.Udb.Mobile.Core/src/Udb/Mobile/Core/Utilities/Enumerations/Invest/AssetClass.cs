namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    /// <summary>
    /// The asset classes a managed portfolio's holdings count to: stocks (equity), bonds (fixed
    /// income) and cash.
    /// </summary>
    public enum AssetClass
    {
        Equity,
        Fixed,
        Cash
    }
}
