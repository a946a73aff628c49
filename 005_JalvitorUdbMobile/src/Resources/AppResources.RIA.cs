namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entry names the RIA account's screens read their texts and styles by (IResourceManager):
    /// each is the entry's own name.
    /// </summary>
    internal static partial class AppResources
    {
        internal const string Header_RIABoilerplate = nameof(Header_RIABoilerplate);
        internal const string Invest_NoIncludedRIAPortfolios_Message = nameof(Invest_NoIncludedRIAPortfolios_Message);
        internal const string FullscreenInformation_Appearance_ViewAppearance = nameof(FullscreenInformation_Appearance_ViewAppearance);
        internal const string FullscreenInformation_Appearance_DetailViewTitleStyle = nameof(FullscreenInformation_Appearance_DetailViewTitleStyle);
        internal const string Invest_PeopleTab_PrimaryBeneficiaries = nameof(Invest_PeopleTab_PrimaryBeneficiaries);
        internal const string Invest_PeopleTab_ContingentBeneficiaries = nameof(Invest_PeopleTab_ContingentBeneficiaries);
        internal const string RIA_Account = nameof(RIA_Account);
    }
}
