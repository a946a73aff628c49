namespace Jalvitor.Udb.Mobile.Core.Resources.Strings
{
    /// <summary>
    /// The borrowing filter's section titles, read by entry name from the app's text store (null while the
    /// store has none).
    /// </summary>
    internal static class AppResources
    {
        internal static string LoanProductTypeText => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(LoanProductTypeText), Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
        /// <summary>The saving and investing chart's tab titles, by their entries' names (read through the resource manager).</summary>
        internal const string SavingAndInvestingTab_NetworthText = nameof(SavingAndInvestingTab_NetworthText);
        internal const string SavingAndInvestingTab_SavingsText = nameof(SavingAndInvestingTab_SavingsText);
        internal const string SavingAndInvestingTab_InvestingText = nameof(SavingAndInvestingTab_InvestingText);
        internal const string SavingAndInvestingTab_DiscoverText = nameof(SavingAndInvestingTab_DiscoverText);
        internal const string SavingAndInvestingTab_RetirementText = nameof(SavingAndInvestingTab_RetirementText);
        internal const string SavingAndInvestingTab_OpenText = nameof(SavingAndInvestingTab_OpenText);
        internal static string CreditProductTypeText => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(CreditProductTypeText), Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
    }
}
