namespace Jalvitor.Udb.Mobile.Resources {
    internal sealed partial class AutomationIdResources {
        internal static string AdditionalPersonalEmployerEntryAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerEntryAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerFloatingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerFloatingLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerInputFieldAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerZipCodeEntryAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerZipCodeEntryAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerZipCodeErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerZipCodeErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerZipCodeFloatingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerZipCodeFloatingLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmployerZipCodeInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmployerZipCodeInputFieldAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEmploymentDropDownsErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEmploymentDropDownsErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEntityEntryAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEntityEntryAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEntityErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEntityErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEntityFloatingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEntityFloatingLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalEntityInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalEntityInputFieldAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoAffiliatedCheckboxLabelAutomation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoAffiliatedCheckboxLabelAutomation";
            }
        }
        
        internal static string AdditionalPersonalInfoCompanyCountryChackboxAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoCompanyCountryChackboxAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoContentTitleLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoContentTitleLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoHouseholdCheckboxLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoHouseholdCheckboxLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoNextButtonAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoNextButtonAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoPageAutomtionId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoPageAutomtionId";
            }
        }
        
        internal static string AdditionalPersonalInfoPageFooterAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoPageFooterAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoPersonalAffiliationsLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoPersonalAffiliationsLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoPoliticalFigureCheckboxLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoPoliticalFigureCheckboxLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoSelectAllApplyLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoSelectAllApplyLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoTellUsMoreLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoTellUsMoreLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalInfoTitleLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalInfoTitleLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalMaritalDropDownsErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalMaritalDropDownsErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalNameofCountryDropDownsErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalNameofCountryDropDownsErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalOccupationEntryAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalOccupationEntryAutomationId";
            }
        }
        
        internal static string AdditionalPersonalOccupationErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalOccupationErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalOccupationFloatingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalOccupationFloatingLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalOccupationInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalOccupationInputFieldAutomationId";
            }
        }
        
        internal static string AdditionalPersonalPreviousOccupationEntryAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalPreviousOccupationEntryAutomationId";
            }
        }
        
        internal static string AdditionalPersonalPreviousOccupationErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalPreviousOccupationErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalPreviousOccupationFloatingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalPreviousOccupationFloatingLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalPreviousOccupationInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalPreviousOccupationInputFieldAutomationId";
            }
        }
        
        internal static string AdditionalPersonalTitleDropDownsErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalTitleDropDownsErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalYearsEmployedEntryAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalYearsEmployedEntryAutomationId";
            }
        }
        
        internal static string AdditionalPersonalYearsEmployedErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalYearsEmployedErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalYearsEmployedFloatingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalYearsEmployedFloatingLabelAutomationId";
            }
        }
        
        internal static string AdditionalPersonalYearsEmployedInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalYearsEmployedInputFieldAutomationId";
            }
        }
        
        internal static string AdditionalPersonalYourAffiliationDropDownsErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPersonalYourAffiliationDropDownsErrorLabelAutomationId";
            }
        }
        
        internal static string AdditionalPrincipalToolTipTextId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdditionalPrincipalToolTipTextId";
            }
        }
        
        internal static string AddPhoneActionHeaderValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhoneActionHeaderValue";
            }
        }
        
        internal static string AddPhoneActionIconValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhoneActionIconValue";
            }
        }
        
        internal static string AddPhoneActionLabelValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhoneActionLabelValue";
            }
        }
        
        internal static string AddPhonePageAddPhoneDescriptionText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageAddPhoneDescriptionText";
            }
        }
        
        internal static string AddPhonePageAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageAutomationId";
            }
        }
        
        internal static string AddPhonePageGridAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageGridAutomationId";
            }
        }
        
        internal static string AddPhonePageHeaderText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageHeaderText";
            }
        }
        
        internal static string AddPhonePagePhoneEntry {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePagePhoneEntry";
            }
        }
        
        internal static string AddPhonePagePhoneTypeList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePagePhoneTypeList";
            }
        }
        
        internal static string AddPhonePageScrollViewAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageScrollViewAutomationId";
            }
        }
        
        internal static string AddPhonePageSeparatorAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageSeparatorAutomationId";
            }
        }
        
        internal static string AddPhonePageSubmit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddPhonePageSubmit";
            }
        }
        
        internal static string AddressPageAddressDescriptionTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageAddressDescriptionTextAutomationId";
            }
        }
        
        internal static string AddressPageAddressFullScreenWithTitleListAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageAddressFullScreenWithTitleListAutomationId";
            }
        }
        
        internal static string AddressPageAddressHeaderTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageAddressHeaderTextAutomationId";
            }
        }
        
        internal static string AddressPageApartmentOrSuiteAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageApartmentOrSuiteAutomationId";
            }
        }
        
        internal static string AddressPageApartmentOrSuiteMailingAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageApartmentOrSuiteMailingAutomationId";
            }
        }
        
        internal static string AddressPageAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageAutomationId";
            }
        }
        
        internal static string AddressPageCityAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageCityAutomationId";
            }
        }
        
        internal static string AddressPageCityMailingAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageCityMailingAutomationId";
            }
        }
        
        internal static string AddressPageGridAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageGridAutomationId";
            }
        }
        
        internal static string AddressPageMailingAddressFullScreenWithTitleListAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageMailingAddressFullScreenWithTitleListAutomationId";
            }
        }
        
        internal static string AddressPageMailingCheckboxAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageMailingCheckboxAutomationId";
            }
        }
        
        internal static string AddressPageMailingStatesListAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageMailingStatesListAutomationId";
            }
        }
        
        internal static string AddressPageScrollViewAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageScrollViewAutomationId";
            }
        }
        
        internal static string AddressPageSeparatorAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageSeparatorAutomationId";
            }
        }
        
        internal static string AddressPageStatesListAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageStatesListAutomationId";
            }
        }
        
        internal static string AddressPageStreetAddressAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageStreetAddressAutomationId";
            }
        }
        
        internal static string AddressPageStreetAddressMailingAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageStreetAddressMailingAutomationId";
            }
        }
        
        internal static string AddressPageSubmitAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageSubmitAutomationId";
            }
        }
        
        internal static string AddressPageZipCodeAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageZipCodeAutomationId";
            }
        }
        
        internal static string AddressPageZipCodeMailingAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AddressPageZipCodeMailingAutomationId";
            }
        }
        
        internal static string AdequateLightingLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AdequateLightingLabelAutomationId";
            }
        }
        
        internal static string ADVPageAnnuitiesExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageAnnuitiesExperienceDDAutomationId";
            }
        }
        
        internal static string ADVPageBondExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageBondExperienceDDAutomationId";
            }
        }
        
        internal static string ADVPageContentDescriptionLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageContentDescriptionLabelAutomationId";
            }
        }
        
        internal static string ADVPageContentTitleAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageContentTitleAutomationId";
            }
        }
        
        internal static string ADVPageFooterAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageFooterAutomationId";
            }
        }
        
        internal static string ADVPageMarginExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageMarginExperienceDDAutomationId";
            }
        }
        
        internal static string ADVPageMutualFundExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageMutualFundExperienceDDAutomationId";
            }
        }
        
        internal static string ADVPageNextButtonAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageNextButtonAutomationId";
            }
        }
        
        internal static string ADVPageOptionsExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageOptionsExperienceDDAutomationId";
            }
        }
        
        internal static string ADVPageOptionsTransactionsExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageOptionsTransactionsExperienceDDAutomationId";
            }
        }
        
        internal static string ADVPageRightIconNavigationBarAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageRightIconNavigationBarAutomationId";
            }
        }
        
        internal static string ADVPageStockExperienceDDAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "ADVPageStockExperienceDDAutomationId";
            }
        }
        
        internal static string AgeErrorLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgeErrorLabelAutomationId";
            }
        }
        
        internal static string AgeInputFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgeInputFieldAutomationId";
            }
        }
        
        internal static string AgeofRetirementAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgeofRetirementAutomationId";
            }
        }
        
        internal static string AgeofRetirementEditFieldAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgeofRetirementEditFieldAutomationId";
            }
        }
        
        internal static string AggregateAccountsLinkLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AggregateAccountsLinkLabelAutomationId";
            }
        }
        
        internal static string AggregateAccountsMessageAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AggregateAccountsMessageAutomationId";
            }
        }
        
        internal static string AggregateAccountsTitleAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AggregateAccountsTitleAutomationId";
            }
        }
        
        internal static string AgreeAccountAgreementLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeAccountAgreementLabelAutomationId";
            }
        }
        
        internal static string AgreeAndContinueAutomationIdIV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeAndContinueAutomationIdIV";
            }
        }
        
        internal static string AgreeandSubmitSubtitleAutomationIdIV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeandSubmitSubtitleAutomationIdIV";
            }
        }
        
        internal static string AgreeButtonAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeButtonAutomationId";
            }
        }
        
        internal static string AgreeCashSweepProgramLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeCashSweepProgramLabelAutomationId";
            }
        }
        
        internal static string AgreeClearingClientRelationshipLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeClearingClientRelationshipLabelAutomationId";
            }
        }
        
        internal static string AgreeDisputeButtonAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeDisputeButtonAutomationId";
            }
        }
        
        internal static string AgreeInvestPrivacyPolicyLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeInvestPrivacyPolicyLabelAutomationId";
            }
        }
        
        internal static string AgreeMarginAgreementLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeMarginAgreementLabelAutomationId";
            }
        }
        
        internal static string AgreeOverdraftLineOfCreditAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreeOverdraftLineOfCreditAutomationId";
            }
        }
        
        internal static string AgreePaperlessAgreementAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreePaperlessAgreementAutomationId";
            }
        }
        
        internal static string AgreePersonalDepositAccountAgreementAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreePersonalDepositAccountAgreementAutomationId";
            }
        }
        
        internal static string AgreePrivacyPolicyAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AgreePrivacyPolicyAutomationId";
            }
        }
        
        internal static string AlerListBillPayFullScreenTitleAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlerListBillPayFullScreenTitleAutomationId";
            }
        }
        
        internal static string AlertBannerBillPayAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertBannerBillPayAutomationId";
            }
        }
        
        internal static string AlertBodyBillPayCardAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertBodyBillPayCardAutomationId";
            }
        }
        
        internal static string AlertCDMaturityPageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCDMaturityPageNoteTextAutomationId";
            }
        }
        
        internal static string AlertCDMaturityTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCDMaturityTextAutomationId";
            }
        }
        
        internal static string AlertCheckClearedPageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCheckClearedPageNoteTextAutomationId";
            }
        }
        
        internal static string AlertCheckClearedTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCheckClearedTextAutomationId";
            }
        }
        
        internal static string AlertCheckNumberAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCheckNumberAutomationId";
            }
        }
        
        internal static string AlertCheckNumberHelperAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCheckNumberHelperAutomationId";
            }
        }
        
        internal static string AlertCreditScoreChangeFormsTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCreditScoreChangeFormsTextAutomationId";
            }
        }
        
        internal static string AlertCreditScoreChangeNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertCreditScoreChangeNoteTextAutomationId";
            }
        }
        
        internal static string AlertDaysMaturityAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertDaysMaturityAutomationId";
            }
        }
        
        internal static string AlertDaysPaymentDueAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertDaysPaymentDueAutomationId";
            }
        }
        
        internal static string AlertDepositAmountAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertDepositAmountAutomationId";
            }
        }
        
        internal static string AlertDescLabelAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertDescLabelAutomationId";
            }
        }
        
        internal static string AlertErrorRightIconAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertErrorRightIconAutomationId";
            }
        }
        
        internal static string AlertHeaderBillPayCardAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertHeaderBillPayCardAutomationId";
            }
        }
        
        internal static string AlertHighBalancePageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertHighBalancePageNoteTextAutomationId";
            }
        }
        
        internal static string AlertHighBalanceTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertHighBalanceTextAutomationId";
            }
        }
        
        internal static string AlertLandingBottomButtonAddAlertAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLandingBottomButtonAddAlertAutomationId";
            }
        }
        
        internal static string AlertLandingBottomButtonAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLandingBottomButtonAutomationId";
            }
        }
        
        internal static string AlertLandingBottomButtonManageAlertsAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLandingBottomButtonManageAlertsAutomationId";
            }
        }
        
        internal static string AlertLargeDepositPageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLargeDepositPageNoteTextAutomationId";
            }
        }
        
        internal static string AlertLargeDepositTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLargeDepositTextAutomationId";
            }
        }
        
        internal static string AlertLargeWithdrawalPageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLargeWithdrawalPageNoteTextAutomationId";
            }
        }
        
        internal static string AlertLargeWithdrawalTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLargeWithdrawalTextAutomationId";
            }
        }
        
        internal static string AlertLoanPaymentDuePageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLoanPaymentDuePageNoteTextAutomationId";
            }
        }
        
        internal static string AlertLoanPaymentDueTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLoanPaymentDueTextAutomationId";
            }
        }
        
        internal static string AlertLoanPaymentOverDuePageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLoanPaymentOverDuePageNoteTextAutomationId";
            }
        }
        
        internal static string AlertLoanPaymentOverDueTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLoanPaymentOverDueTextAutomationId";
            }
        }
        
        internal static string AlertLowBalancePageNoteTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLowBalancePageNoteTextAutomationId";
            }
        }
        
        internal static string AlertLowBalanceTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertLowBalanceTextAutomationId";
            }
        }
        
        internal static string AlertMinimumBalanceAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertMinimumBalanceAutomationId";
            }
        }
        
        internal static string AlertsAddEditTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsAddEditTextAutomationId";
            }
        }
        
        internal static string AlertsAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsAutomationId";
            }
        }
        
        internal static string AlertsEditFrequencyArrowAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsEditFrequencyArrowAutomationId";
            }
        }
        
        internal static string AlertsEditFrequencyInputAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsEditFrequencyInputAutomationId";
            }
        }
        
        internal static string AlertsEditFrequencyTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsEditFrequencyTextAutomationId";
            }
        }
        
        internal static string AlertsEditFrequencyTitleTextAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsEditFrequencyTitleTextAutomationId";
            }
        }
        
        internal static string AlertsFilterAccountBodyAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsFilterAccountBodyAutomationId";
            }
        }
        
        internal static string AlertsFilterAccountTitleAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsFilterAccountTitleAutomationId";
            }
        }
        
        internal static string AlertsFiltersTypeBodyAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsFiltersTypeBodyAutomationId";
            }
        }
        
        internal static string AlertsFiltersTypeTitleAutomationId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return "AlertsFiltersTypeTitleAutomationId";
            }
        }
    }
}
