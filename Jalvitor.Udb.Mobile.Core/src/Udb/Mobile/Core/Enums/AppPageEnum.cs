namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>The pages a navigation tree can have as its root.</summary>
    public enum AppPageEnum
    {
        ManagedPortfolioMainView
    }
}
