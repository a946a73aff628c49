namespace Jalvitor.Elrilia.Models.Enums
{
    /// <summary>
    /// The app's modules a details screen can open as its sub-page.
    /// </summary>
    public enum AppModuleType
    {
        InvestPortfolio
    }
}
