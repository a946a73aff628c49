namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The keys of an advisor firm's settings that the RIA account's details read.
    /// </summary>
    public static class OrganizationSettingConstant
    {
        public const string RIAMarketPlaceEnabledSetting = nameof(RIAMarketPlaceEnabledSetting);
        public const string PortfolioPerformanceAndValueEnabledSetting = nameof(PortfolioPerformanceAndValueEnabledSetting);
        public const string RIAQuickBalancesEnabledSetting = nameof(RIAQuickBalancesEnabledSetting);
        public const string ShowSRIPortfolioSummarySetting = nameof(ShowSRIPortfolioSummarySetting);
    }
}
