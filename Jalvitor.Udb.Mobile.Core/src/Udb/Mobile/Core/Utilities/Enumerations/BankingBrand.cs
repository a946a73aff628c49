namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The brands the app is built for (the device's brand instance is one of them).</summary>
    public enum BankingBrand
    {
        AX,
        Alliant
    }
}
