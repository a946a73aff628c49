/*
 * Declares the RIA account screens' entry names as compile-time string constants of AppResources,
 * each set by nameof to its own identifier; Header_RIABoilerplate, for example, holds
 * "Header_RIABoilerplate". Unlike the getters in other parts, these hold names rather than texts,
 * and a caller passes one to its lookup to get the value. Because they are const, their values are
 * copied into calling code when it compiles, and renaming a field changes the name every caller
 * asks for.
 */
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
        /// <summary>
        /// The two FullscreenInformation_Appearance names are plain strings like the ones around
        /// them; nothing in the constants tells a style name from a text name.
        /// </summary>
        internal const string FullscreenInformation_Appearance_ViewAppearance = nameof(FullscreenInformation_Appearance_ViewAppearance);
        internal const string FullscreenInformation_Appearance_DetailViewTitleStyle = nameof(FullscreenInformation_Appearance_DetailViewTitleStyle);
        internal const string Invest_PeopleTab_PrimaryBeneficiaries = nameof(Invest_PeopleTab_PrimaryBeneficiaries);
        internal const string Invest_PeopleTab_ContingentBeneficiaries = nameof(Invest_PeopleTab_ContingentBeneficiaries);
        internal const string RIA_Account = nameof(RIA_Account);
        internal const string BankWire_AccountNumberFormat = nameof(BankWire_AccountNumberFormat);
        internal const string Invest_PeopleTab_RIAAuthorizations_RIAFirm = nameof(Invest_PeopleTab_RIAAuthorizations_RIAFirm);
        internal const string Invest_PeopleTab_RIAAuthorizations_Key1 = nameof(Invest_PeopleTab_RIAAuthorizations_Key1);
        internal const string Invest_PeopleTab_RIAAuthorizations_Key2 = nameof(Invest_PeopleTab_RIAAuthorizations_Key2);
        internal const string Invest_PeopleTab_RIAAuthorizations_Yes = nameof(Invest_PeopleTab_RIAAuthorizations_Yes);
        internal const string Invest_PeopleTab_RIAAuthorizations_No = nameof(Invest_PeopleTab_RIAAuthorizations_No);
        internal const string Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_Authorized = nameof(Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_Authorized);
        internal const string Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_ThirdPartyCheck = nameof(Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_ThirdPartyCheck);
        internal const string Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_MailToACollateralAssignee = nameof(Invest_PeopleTab_RIAAuthorizations_AdvisorDistribution_MailToACollateralAssignee);
    }
}
