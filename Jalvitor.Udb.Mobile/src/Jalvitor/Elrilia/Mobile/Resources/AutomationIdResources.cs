#pragma warning disable 1591

namespace Jalvitor.Elrilia.Mobile.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed partial class AutomationIdResources {


        /// <summary>
        ///   Looks up a localized string similar to EditAddressLine2ErrorLabelAutomationId.
        /// </summary>
        internal static string EditAddressLine2ErrorLabelAutomationId {
            get {
                // The key passed to GetString must match the entry name in the resource file
                // exactly, case included. If the key is missing from every culture in the fallback
                // chain, GetString returns null, and the control ends up with no automation
                // identifier.
                return ResourceManager.GetString("EditAddressLine2ErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditAddressLine2FloatingLabelAutomationId.
        /// </summary>
        internal static string EditAddressLine2FloatingLabelAutomationId {
            get {
                // Each access performs a fresh lookup through ResourceManager against
                // resourceCulture, so callers that need the value repeatedly can read it once and
                // hold it.
                return ResourceManager.GetString("EditAddressLine2FloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditAddressLine2InputFieldAutomationId.
        /// </summary>
        internal static string EditAddressLine2InputFieldAutomationId {
            get {
                // Whatever resourceCulture holds at the moment of the call decides which localized
                // set is searched first. The neutral resources are the fallback when that culture
                // lacks the key.
                return ResourceManager.GetString("EditAddressLine2InputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditAnnualIncomeDDAutomationId.
        /// </summary>
        internal static string EditAnnualIncomeDDAutomationId {
            get {
                // The property name and the lookup key are the same text. Renaming one without the
                // other makes GetString miss the entry and return null.
                return ResourceManager.GetString("EditAnnualIncomeDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCashSweepDontWantParticipateAutomationId.
        /// </summary>
        internal static string EditCashSweepDontWantParticipateAutomationId {
            get {
                return ResourceManager.GetString("EditCashSweepDontWantParticipateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCashSweepDontWantParticipateDescriptionAutomationId.
        /// </summary>
        internal static string EditCashSweepDontWantParticipateDescriptionAutomationId {
            get {
                return ResourceManager.GetString("EditCashSweepDontWantParticipateDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCashSweepDontWantParticipateTitleAutomationId.
        /// </summary>
        internal static string EditCashSweepDontWantParticipateTitleAutomationId {
            get {
                return ResourceManager.GetString("EditCashSweepDontWantParticipateTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCashSweepWantParticipateAutomationId.
        /// </summary>
        internal static string EditCashSweepWantParticipateAutomationId {
            get {
                return ResourceManager.GetString("EditCashSweepWantParticipateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCashSweepWantParticipateDescriptionAutomationId.
        /// </summary>
        internal static string EditCashSweepWantParticipateDescriptionAutomationId {
            get {
                return ResourceManager.GetString("EditCashSweepWantParticipateDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCashSweepWantParticipateTitleAutomationId.
        /// </summary>
        internal static string EditCashSweepWantParticipateTitleAutomationId {
            get {
                return ResourceManager.GetString("EditCashSweepWantParticipateTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditccupationEntryAutomationId.
        /// </summary>
        internal static string EditccupationEntryAutomationId {
            get {
                // The key is spelled exactly as the property is. The resource file entry has to
                // carry this same spelling for the lookup to succeed.
                return ResourceManager.GetString("EditccupationEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCityEntryAutomationId.
        /// </summary>
        internal static string EditCityEntryAutomationId {
            get {
                return ResourceManager.GetString("EditCityEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCityErrorLabelAutomationId.
        /// </summary>
        internal static string EditCityErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditCityErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCityFloatingLabelAutomationId.
        /// </summary>
        internal static string EditCityFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditCityFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCityInputFieldAutomationId.
        /// </summary>
        internal static string EditCityInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditCityInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCountyOfCitizenshipPickerAutomationId.
        /// </summary>
        internal static string EditCountyOfCitizenshipPickerAutomationId {
            get {
                // The key is used verbatim. Changing its spelling here or in the resource file
                // alone breaks the lookup.
                return ResourceManager.GetString("EditCountyOfCitizenshipPickerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCurrentTargetAllocationAutomationId.
        /// </summary>
        internal static string EditCurrentTargetAllocationAutomationId {
            get {
                return ResourceManager.GetString("EditCurrentTargetAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditCurrentTargetAllocationSubtitleTextAutomationId.
        /// </summary>
        internal static string EditCurrentTargetAllocationSubtitleTextAutomationId {
            get {
                return ResourceManager.GetString("EditCurrentTargetAllocationSubtitleTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditDividendInstructionsDDAutomationId.
        /// </summary>
        internal static string EditDividendInstructionsDDAutomationId {
            get {
                return ResourceManager.GetString("EditDividendInstructionsDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditDobPickerAutomationId.
        /// </summary>
        internal static string EditDobPickerAutomationId {
            get {
                return ResourceManager.GetString("EditDobPickerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEmployerEntryAutomationId.
        /// </summary>
        internal static string EditEmployerEntryAutomationId {
            get {
                return ResourceManager.GetString("EditEmployerEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEmployerErrorLabelAutomationId.
        /// </summary>
        internal static string EditEmployerErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditEmployerErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEmployerFloatingLabelAutomationId.
        /// </summary>
        internal static string EditEmployerFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditEmployerFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEmployerInputFieldAutomationId.
        /// </summary>
        internal static string EditEmployerInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditEmployerInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEmploymentStatusPickerAutomationId.
        /// </summary>
        internal static string EditEmploymentStatusPickerAutomationId {
            get {
                return ResourceManager.GetString("EditEmploymentStatusPickerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEndTargetAllocationAutomationId.
        /// </summary>
        internal static string EditEndTargetAllocationAutomationId {
            get {
                return ResourceManager.GetString("EditEndTargetAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEndTargetAllocationSubtitleTextAutomationId.
        /// </summary>
        internal static string EditEndTargetAllocationSubtitleTextAutomationId {
            get {
                return ResourceManager.GetString("EditEndTargetAllocationSubtitleTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditFinancialInformationPageSaveButtonAutomationId.
        /// </summary>
        internal static string EditFinancialInformationPageSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditFinancialInformationPageSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalFirstNameEntryAutomationId.
        /// </summary>
        internal static string EditLegalFirstNameEntryAutomationId {
            get {
                return ResourceManager.GetString("EditLegalFirstNameEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalFirstNameErrorLabelAutomationId.
        /// </summary>
        internal static string EditLegalFirstNameErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalFirstNameErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalFirstNameFloatingLabelAutomationId.
        /// </summary>
        internal static string EditLegalFirstNameFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalFirstNameFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalFirstNameInputFieldAutomationId.
        /// </summary>
        internal static string EditLegalFirstNameInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditLegalFirstNameInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalInitialNameEntryAutomationId.
        /// </summary>
        internal static string EditLegalInitialNameEntryAutomationId {
            get {
                return ResourceManager.GetString("EditLegalInitialNameEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalInitialNameErrorLabelAutomationId.
        /// </summary>
        internal static string EditLegalInitialNameErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalInitialNameErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalInitialNameFloatingLabelAutomationId.
        /// </summary>
        internal static string EditLegalInitialNameFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalInitialNameFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalInitialNameInputFieldAutomationId.
        /// </summary>
        internal static string EditLegalInitialNameInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditLegalInitialNameInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalLastNameEntryAutomationId.
        /// </summary>
        internal static string EditLegalLastNameEntryAutomationId {
            get {
                return ResourceManager.GetString("EditLegalLastNameEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalLastNameErrorLabelAutomationId.
        /// </summary>
        internal static string EditLegalLastNameErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalLastNameErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalLastNameFloatingLabelAutomationId.
        /// </summary>
        internal static string EditLegalLastNameFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalLastNameFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalLastNameInputFieldAutomationId.
        /// </summary>
        internal static string EditLegalLastNameInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditLegalLastNameInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalNameHeaderLeftIconAutomationId.
        /// </summary>
        internal static string EditLegalNameHeaderLeftIconAutomationId {
            get {
                return ResourceManager.GetString("EditLegalNameHeaderLeftIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalNameHeaderTitleLabelAutomationId.
        /// </summary>
        internal static string EditLegalNameHeaderTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("EditLegalNameHeaderTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalNameSaveButtonAutomationId.
        /// </summary>
        internal static string EditLegalNameSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditLegalNameSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLegalNameSuffixDropDownAutomationId.
        /// </summary>
        internal static string EditLegalNameSuffixDropDownAutomationId {
            get {
                return ResourceManager.GetString("EditLegalNameSuffixDropDownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLiquidNetWorthDDAutomationId.
        /// </summary>
        internal static string EditLiquidNetWorthDDAutomationId {
            get {
                return ResourceManager.GetString("EditLiquidNetWorthDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditOccupationDropDownAutomationId.
        /// </summary>
        internal static string EditOccupationDropDownAutomationId {
            get {
                return ResourceManager.GetString("EditOccupationDropDownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditOccupationEntryAutomationId.
        /// </summary>
        internal static string EditOccupationEntryAutomationId {
            get {
                return ResourceManager.GetString("EditOccupationEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditOccupationErrorLabelAutomationId.
        /// </summary>
        internal static string EditOccupationErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditOccupationErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditOccupationFloatingLabelAutomationId.
        /// </summary>
        internal static string EditOccupationFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditOccupationFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditOccupationInputFieldAutomationId.
        /// </summary>
        internal static string EditOccupationInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditOccupationInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditOccupationSaveButtonAutomationId.
        /// </summary>
        internal static string EditOccupationSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditOccupationSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPersonalAffiliationsDropDownsErrorLabelAutomationId.
        /// </summary>
        internal static string EditPersonalAffiliationsDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPersonalAffiliationsDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPersonalCompanyDropDownsErrorLabelAutomationId.
        /// </summary>
        internal static string EditPersonalCompanyDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPersonalCompanyDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPersonalCountryDropDownsErrorLabelAutomationId.
        /// </summary>
        internal static string EditPersonalCountryDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPersonalCountryDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPersonalTitleDropDownsErrorLabelAutomationId.
        /// </summary>
        internal static string EditPersonalTitleDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPersonalTitleDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPortfolioButtonAutomationId.
        /// </summary>
        internal static string EditPortfolioButtonAutomationId {
            get {
                return ResourceManager.GetString("EditPortfolioButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPortfolioSaveButtonAutomationId.
        /// </summary>
        internal static string EditPortfolioSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditPortfolioSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPortfolioSliderAutomationId.
        /// </summary>
        internal static string EditPortfolioSliderAutomationId {
            get {
                return ResourceManager.GetString("EditPortfolioSliderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPreviousOccupationEntryAutomationId.
        /// </summary>
        internal static string EditPreviousOccupationEntryAutomationId {
            get {
                return ResourceManager.GetString("EditPreviousOccupationEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPreviousOccupationErrorLabelAutomationId.
        /// </summary>
        internal static string EditPreviousOccupationErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPreviousOccupationErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPreviousOccupationFloatingLabelAutomationId.
        /// </summary>
        internal static string EditPreviousOccupationFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPreviousOccupationFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPreviousOccupationInputFieldAutomationId.
        /// </summary>
        internal static string EditPreviousOccupationInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditPreviousOccupationInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPrimaryFundingDDAutomationId.
        /// </summary>
        internal static string EditPrimaryFundingDDAutomationId {
            get {
                return ResourceManager.GetString("EditPrimaryFundingDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPromoCodeEntryAutomationId.
        /// </summary>
        internal static string EditPromoCodeEntryAutomationId {
            get {
                return ResourceManager.GetString("EditPromoCodeEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPromoCodeErrorLabelAutomationId.
        /// </summary>
        internal static string EditPromoCodeErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPromoCodeErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPromoCodeHeaderLeftIconAutomationId.
        /// </summary>
        internal static string EditPromoCodeHeaderLeftIconAutomationId {
            get {
                return ResourceManager.GetString("EditPromoCodeHeaderLeftIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPromoCodeHeaderTitleLabelAutomationId.
        /// </summary>
        internal static string EditPromoCodeHeaderTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("EditPromoCodeHeaderTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPromoCodeInputFieldAutomationId.
        /// </summary>
        internal static string EditPromoCodeInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditPromoCodeInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditPromoCodeSaveButtonAutomationId.
        /// </summary>
        internal static string EditPromoCodeSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditPromoCodeSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditRiskToleranceDDAutomationId.
        /// </summary>
        internal static string EditRiskToleranceDDAutomationId {
            get {
                return ResourceManager.GetString("EditRiskToleranceDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditSingleFieldHeaderLeftIconAutomationId.
        /// </summary>
        internal static string EditSingleFieldHeaderLeftIconAutomationId {
            get {
                return ResourceManager.GetString("EditSingleFieldHeaderLeftIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditSingleFieldHeaderTitleLabelAutomationId.
        /// </summary>
        internal static string EditSingleFieldHeaderTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("EditSingleFieldHeaderTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditSingleFieldSaveButtonAutomationId.
        /// </summary>
        internal static string EditSingleFieldSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditSingleFieldSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditSSNSaveButtonAutomationId.
        /// </summary>
        internal static string EditSSNSaveButtonAutomationId {
            get {
                return ResourceManager.GetString("EditSSNSaveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditStateDropDownAutomationId.
        /// </summary>
        internal static string EditStateDropDownAutomationId {
            get {
                return ResourceManager.GetString("EditStateDropDownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditTimeHorizonDDAutomationId.
        /// </summary>
        internal static string EditTimeHorizonDDAutomationId {
            get {
                return ResourceManager.GetString("EditTimeHorizonDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditTotalNetWorthDDAutomationId.
        /// </summary>
        internal static string EditTotalNetWorthDDAutomationId {
            get {
                return ResourceManager.GetString("EditTotalNetWorthDDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditYearsEmployedEntryAutomationId.
        /// </summary>
        internal static string EditYearsEmployedEntryAutomationId {
            get {
                return ResourceManager.GetString("EditYearsEmployedEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditYearsEmployedErrorLabelAutomationId.
        /// </summary>
        internal static string EditYearsEmployedErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditYearsEmployedErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditYearsEmployedFloatingLabelAutomationId.
        /// </summary>
        internal static string EditYearsEmployedFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditYearsEmployedFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditYearsEmployedInputFieldAutomationId.
        /// </summary>
        internal static string EditYearsEmployedInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditYearsEmployedInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditZipCodeEntryAutomationId.
        /// </summary>
        internal static string EditZipCodeEntryAutomationId {
            get {
                return ResourceManager.GetString("EditZipCodeEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditZipCodeErrorLabelAutomationId.
        /// </summary>
        internal static string EditZipCodeErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("EditZipCodeErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditZipCodeFloatingLabelAutomationId.
        /// </summary>
        internal static string EditZipCodeFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("EditZipCodeFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditZipCodeInputFieldAutomationId.
        /// </summary>
        internal static string EditZipCodeInputFieldAutomationId {
            get {
                return ResourceManager.GetString("EditZipCodeInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EHLImageAutomationId.
        /// </summary>
        internal static string EHLImageAutomationId {
            get {
                return ResourceManager.GetString("EHLImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ElectronicAgreementDescriptionLabelAutomationId.
        /// </summary>
        internal static string ElectronicAgreementDescriptionLabelAutomationId {
            get {
                return ResourceManager.GetString("ElectronicAgreementDescriptionLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ElectronicAgreementHeaderLabelAutomationId.
        /// </summary>
        internal static string ElectronicAgreementHeaderLabelAutomationId {
            get {
                return ResourceManager.GetString("ElectronicAgreementHeaderLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ElectronicAgreementPageAutomationId.
        /// </summary>
        internal static string ElectronicAgreementPageAutomationId {
            get {
                return ResourceManager.GetString("ElectronicAgreementPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ElectronicAgreementPageFooterAutomationId.
        /// </summary>
        internal static string ElectronicAgreementPageFooterAutomationId {
            get {
                return ResourceManager.GetString("ElectronicAgreementPageFooterAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ElectronicRecipientType.
        /// </summary>
        internal static string ElectronicRecipientType {
            get {
                // This entry lacks the AutomationId suffix that most keys in this class carry, yet
                // it is looked up the same way and returns null if absent.
                return ResourceManager.GetString("ElectronicRecipientType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EliteAgreementLabelAutomationId.
        /// </summary>
        internal static string EliteAgreementLabelAutomationId {
            get {
                return ResourceManager.GetString("EliteAgreementLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmailAddressAutomationId.
        /// </summary>
        internal static string EmailAddressAutomationId {
            get {
                return ResourceManager.GetString("EmailAddressAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmailAlertTextAutomationId.
        /// </summary>
        internal static string EmailAlertTextAutomationId {
            get {
                return ResourceManager.GetString("EmailAlertTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundDescriptionAutomationId.
        /// </summary>
        internal static string EmergencyFundDescriptionAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundPageAutomationId.
        /// </summary>
        internal static string EmergencyFundPageAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundPageFooterAutomationId.
        /// </summary>
        internal static string EmergencyFundPageFooterAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundPageFooterAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundQuestionAutomationId.
        /// </summary>
        internal static string EmergencyFundQuestionAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundQuestionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundTimeHorizonAutomationId.
        /// </summary>
        internal static string EmergencyFundTimeHorizonAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundTimeHorizonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundTitleAutomationId.
        /// </summary>
        internal static string EmergencyFundTitleAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmergencyFundTitleLabelAutomationId.
        /// </summary>
        internal static string EmergencyFundTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("EmergencyFundTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmpInfoAddressAutomationID.
        /// </summary>
        internal static string EmpInfoAddressAutomationID {
            get {
                // This key ends in "AutomationID" with a capital D. Resource keys are matched
                // case-sensitively by default, so the resource file must use the same casing.
                return ResourceManager.GetString("EmpInfoAddressAutomationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmpInfoYearsAutomationID.
        /// </summary>
        internal static string EmpInfoYearsAutomationID {
            get {
                return ResourceManager.GetString("EmpInfoYearsAutomationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmployerAddressRem.
        /// </summary>
        internal static string EmployerAddressRem {
            get {
                // Like the other entries, this returns null rather than throwing when the key is
                // not present.
                return ResourceManager.GetString("EmployerAddressRem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmployerAddressStreet2.
        /// </summary>
        internal static string EmployerAddressStreet2 {
            get {
                return ResourceManager.GetString("EmployerAddressStreet2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmploymentInformationDescriptionAutomationId.
        /// </summary>
        internal static string EmploymentInformationDescriptionAutomationId {
            get {
                return ResourceManager.GetString("EmploymentInformationDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmploymentInformationHeaderBackButtonAutomationId.
        /// </summary>
        internal static string EmploymentInformationHeaderBackButtonAutomationId {
            get {
                return ResourceManager.GetString("EmploymentInformationHeaderBackButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmploymentInformationHeaderTitleLabelAutomationId.
        /// </summary>
        internal static string EmploymentInformationHeaderTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("EmploymentInformationHeaderTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmploymentInformationStatusDropdownAutomationId.
        /// </summary>
        internal static string EmploymentInformationStatusDropdownAutomationId {
            get {
                return ResourceManager.GetString("EmploymentInformationStatusDropdownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmploymentInformationSubmitButtonAutomationId.
        /// </summary>
        internal static string EmploymentInformationSubmitButtonAutomationId {
            get {
                return ResourceManager.GetString("EmploymentInformationSubmitButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmploymentInformationTitleAutomationId.
        /// </summary>
        internal static string EmploymentInformationTitleAutomationId {
            get {
                return ResourceManager.GetString("EmploymentInformationTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmptyContainerTextId.
        /// </summary>
        internal static string EmptyContainerTextId {
            get {
                // This key ends in "Id" rather than "AutomationId". The lookup uses it exactly as
                // written.
                return ResourceManager.GetString("EmptyContainerTextId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmptyContainerTitleId.
        /// </summary>
        internal static string EmptyContainerTitleId {
            get {
                return ResourceManager.GetString("EmptyContainerTitleId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmptyDoughnutChartAutomationId.
        /// </summary>
        internal static string EmptyDoughnutChartAutomationId {
            get {
                return ResourceManager.GetString("EmptyDoughnutChartAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmptyPaymentsDueAutomationId.
        /// </summary>
        internal static string EmptyPaymentsDueAutomationId {
            get {
                return ResourceManager.GetString("EmptyPaymentsDueAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmptyStateButtonTextAutomationId.
        /// </summary>
        internal static string EmptyStateButtonTextAutomationId {
            get {
                return ResourceManager.GetString("EmptyStateButtonTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmptyStateTextAutomationId.
        /// </summary>
        internal static string EmptyStateTextAutomationId {
            get {
                return ResourceManager.GetString("EmptyStateTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndAllocationTooltipAutomationId.
        /// </summary>
        internal static string EndAllocationTooltipAutomationId {
            get {
                return ResourceManager.GetString("EndAllocationTooltipAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndAllocationTooltipButtonAutomationId.
        /// </summary>
        internal static string EndAllocationTooltipButtonAutomationId {
            get {
                return ResourceManager.GetString("EndAllocationTooltipButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndAllocationTooltipTextAutomationId.
        /// </summary>
        internal static string EndAllocationTooltipTextAutomationId {
            get {
                return ResourceManager.GetString("EndAllocationTooltipTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndBondsAllocationAutomationId.
        /// </summary>
        internal static string EndBondsAllocationAutomationId {
            get {
                return ResourceManager.GetString("EndBondsAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndBondsAmountAllocationAutomationId.
        /// </summary>
        internal static string EndBondsAmountAllocationAutomationId {
            get {
                return ResourceManager.GetString("EndBondsAmountAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndCashAllocationAutomationId.
        /// </summary>
        internal static string EndCashAllocationAutomationId {
            get {
                return ResourceManager.GetString("EndCashAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndCashAmountAllocationAutomationId.
        /// </summary>
        internal static string EndCashAmountAllocationAutomationId {
            get {
                return ResourceManager.GetString("EndCashAmountAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndLinkAutomationId.
        /// </summary>
        internal static string EndLinkAutomationId {
            get {
                return ResourceManager.GetString("EndLinkAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndStocksAllocationAutomationId.
        /// </summary>
        internal static string EndStocksAllocationAutomationId {
            get {
                return ResourceManager.GetString("EndStocksAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndStocksAmountAllocationAutomationId.
        /// </summary>
        internal static string EndStocksAmountAllocationAutomationId {
            get {
                return ResourceManager.GetString("EndStocksAmountAllocationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndTargetAllocationErrorAutomationId.
        /// </summary>
        internal static string EndTargetAllocationErrorAutomationId {
            get {
                return ResourceManager.GetString("EndTargetAllocationErrorAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnrollmentErrorPageContent1AutomationId.
        /// </summary>
        internal static string EnrollmentErrorPageContent1AutomationId {
            get {
                return ResourceManager.GetString("EnrollmentErrorPageContent1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnrollmentErrorPageContent2AutomationId.
        /// </summary>
        internal static string EnrollmentErrorPageContent2AutomationId {
            get {
                return ResourceManager.GetString("EnrollmentErrorPageContent2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnrollmentFooterLazyContentAutomationId.
        /// </summary>
        internal static string EnrollmentFooterLazyContentAutomationId {
            get {
                return ResourceManager.GetString("EnrollmentFooterLazyContentAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnrollmentPdfViewerControlAutomationId.
        /// </summary>
        internal static string EnrollmentPdfViewerControlAutomationId {
            get {
                return ResourceManager.GetString("EnrollmentPdfViewerControlAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnvironmentDropdownAutomationId.
        /// </summary>
        internal static string EnvironmentDropdownAutomationId {
            get {
                return ResourceManager.GetString("EnvironmentDropdownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ErrorScreenImageAutomationId.
        /// </summary>
        internal static string ErrorScreenImageAutomationId {
            get {
                return ResourceManager.GetString("ErrorScreenImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ErrorScreenSubTitleLabelAutomationId.
        /// </summary>
        internal static string ErrorScreenSubTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("ErrorScreenSubTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ErrorScreenTitleLabelAutomationId.
        /// </summary>
        internal static string ErrorScreenTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("ErrorScreenTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EstimatedCostAutomationId.
        /// </summary>
        internal static string EstimatedCostAutomationId {
            get {
                return ResourceManager.GetString("EstimatedCostAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EstimatedCostTooltipAutomationId.
        /// </summary>
        internal static string EstimatedCostTooltipAutomationId {
            get {
                return ResourceManager.GetString("EstimatedCostTooltipAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EstimatedCostTooltipButtonAutomationId.
        /// </summary>
        internal static string EstimatedCostTooltipButtonAutomationId {
            get {
                return ResourceManager.GetString("EstimatedCostTooltipButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EstimatedCostTooltipTextAutomationId.
        /// </summary>
        internal static string EstimatedCostTooltipTextAutomationId {
            get {
                return ResourceManager.GetString("EstimatedCostTooltipTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EstimatedGainAutomationId.
        /// </summary>
        internal static string EstimatedGainAutomationId {
            get {
                return ResourceManager.GetString("EstimatedGainAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EstimatedSellPriceAutomationId.
        /// </summary>
        internal static string EstimatedSellPriceAutomationId {
            get {
                return ResourceManager.GetString("EstimatedSellPriceAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EverythingCorrectAutomationId.
        /// </summary>
        internal static string EverythingCorrectAutomationId {
            get {
                return ResourceManager.GetString("EverythingCorrectAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExchangeAgreementsSubtitleAutomationId.
        /// </summary>
        internal static string ExchangeAgreementsSubtitleAutomationId {
            get {
                return ResourceManager.GetString("ExchangeAgreementsSubtitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExchangeAgreementsTitleAutomationId.
        /// </summary>
        internal static string ExchangeAgreementsTitleAutomationId {
            get {
                return ResourceManager.GetString("ExchangeAgreementsTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExitFiltersButtonAutomationId.
        /// </summary>
        internal static string ExitFiltersButtonAutomationId {
            get {
                return ResourceManager.GetString("ExitFiltersButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpandedContainerAutomationId.
        /// </summary>
        internal static string ExpandedContainerAutomationId {
            get {
                return ResourceManager.GetString("ExpandedContainerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExploreAccountsAutomationId.
        /// </summary>
        internal static string ExploreAccountsAutomationId {
            get {
                return ResourceManager.GetString("ExploreAccountsAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExploreButtonAutomationId.
        /// </summary>
        internal static string ExploreButtonAutomationId {
            get {
                return ResourceManager.GetString("ExploreButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExploreSpendingButtonAutomationId.
        /// </summary>
        internal static string ExploreSpendingButtonAutomationId {
            get {
                return ResourceManager.GetString("ExploreSpendingButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtensionPhoneAddEditPhonePageValue.
        /// </summary>
        internal static string ExtensionPhoneAddEditPhonePageValue {
            get {
                // This value is read from the same resource set as the automation identifiers, so
                // it follows the same culture and null rules.
                return ResourceManager.GetString("ExtensionPhoneAddEditPhonePageValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtensionPhoneAddHeaderValue.
        /// </summary>
        internal static string ExtensionPhoneAddHeaderValue {
            get {
                return ResourceManager.GetString("ExtensionPhoneAddHeaderValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtensionPhonePageInputValue.
        /// </summary>
        internal static string ExtensionPhonePageInputValue {
            get {
                return ResourceManager.GetString("ExtensionPhonePageInputValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExternalAccountVerificationBodyAutomationId.
        /// </summary>
        internal static string ExternalAccountVerificationBodyAutomationId {
            get {
                // This is the last lookup in this part of the partial class. ResourceManager and
                // resourceCulture are declared in the other part, and every getter here depends on
                // them.
                return ResourceManager.GetString("ExternalAccountVerificationBodyAutomationId", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
