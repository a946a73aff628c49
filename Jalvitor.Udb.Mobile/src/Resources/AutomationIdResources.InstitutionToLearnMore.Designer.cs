namespace Jalvitor.Udb.Mobile.Resources {
    internal sealed partial class AutomationIdResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Account_DetailsID_IV.
        /// </summary>
        internal static string InstitutionAccDetailsIdIV {
            get {
                return ResourceManager.GetString("InstitutionAccDetailsIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instruction_Label_AutomationId.
        /// </summary>
        internal static string InstructionLabelAutomationId {
            get {
                return ResourceManager.GetString("InstructionLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptMailACheckMakeCheckPayableToBodyAutomationId.
        /// </summary>
        internal static string InterceptMailACheckMakeCheckPayableToBodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptMailACheckMakeCheckPayableToBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptMailACheckMakeCheckPayableToHeaderAutomationId.
        /// </summary>
        internal static string InterceptMailACheckMakeCheckPayableToHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptMailACheckMakeCheckPayableToHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptMailACheckSendToBodyAutomationId.
        /// </summary>
        internal static string InterceptMailACheckSendToBodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptMailACheckSendToBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptMailACheckSendToHeaderAutomationId.
        /// </summary>
        internal static string InterceptMailACheckSendToHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptMailACheckSendToHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptMailACheckYourAccountNumberBodyAutomationId.
        /// </summary>
        internal static string InterceptMailACheckYourAccountNumberBodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptMailACheckYourAccountNumberBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptMailACheckYourAccountNumberHeaderAutomationId.
        /// </summary>
        internal static string InterceptMailACheckYourAccountNumberHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptMailACheckYourAccountNumberHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferABABodyAutomationId.
        /// </summary>
        internal static string InterceptWireTransferABABodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferABABodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferABAHeaderAutomationId.
        /// </summary>
        internal static string InterceptWireTransferABAHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferABAHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferFullNameBodyAutomationId.
        /// </summary>
        internal static string InterceptWireTransferFullNameBodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferFullNameBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferFullNameHeaderAutomationId.
        /// </summary>
        internal static string InterceptWireTransferFullNameHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferFullNameHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferWiringAddressBodyAutomationId.
        /// </summary>
        internal static string InterceptWireTransferWiringAddressBodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferWiringAddressBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferWiringAddressHeaderAutomationId.
        /// </summary>
        internal static string InterceptWireTransferWiringAddressHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferWiringAddressHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferYourAccountNumberBodyAutomationId.
        /// </summary>
        internal static string InterceptWireTransferYourAccountNumberBodyAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferYourAccountNumberBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterceptWireTransferYourAccountNumberHeaderAutomationId.
        /// </summary>
        internal static string InterceptWireTransferYourAccountNumberHeaderAutomationId {
            get {
                return ResourceManager.GetString("InterceptWireTransferYourAccountNumberHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterestEarnedYTDAutomationId.
        /// </summary>
        internal static string InterestEarnedYTDAutomationId {
            get {
                return ResourceManager.GetString("InterestEarnedYTDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterestEarnedYTDTitleAutomationId.
        /// </summary>
        internal static string InterestEarnedYTDTitleAutomationId {
            get {
                return ResourceManager.GetString("InterestEarnedYTDTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterestPaidYTDAutomationId.
        /// </summary>
        internal static string InterestPaidYTDAutomationId {
            get {
                return ResourceManager.GetString("InterestPaidYTDAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterestPaidYTDTitleAutomationId.
        /// </summary>
        internal static string InterestPaidYTDTitleAutomationId {
            get {
                return ResourceManager.GetString("InterestPaidYTDTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterestRateAutomationId.
        /// </summary>
        internal static string InterestRateAutomationId {
            get {
                return ResourceManager.GetString("InterestRateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InterestRateTitleAutomationId.
        /// </summary>
        internal static string InterestRateTitleAutomationId {
            get {
                return ResourceManager.GetString("InterestRateTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestAddAccountSubtitleAutomationId.
        /// </summary>
        internal static string InvestAddAccountSubtitleAutomationId {
            get {
                return ResourceManager.GetString("InvestAddAccountSubtitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestAddAccountTitleAutomationId.
        /// </summary>
        internal static string InvestAddAccountTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestAddAccountTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestAddAnAccountButtonAutomationId.
        /// </summary>
        internal static string InvestAddAnAccountButtonAutomationId {
            get {
                return ResourceManager.GetString("InvestAddAnAccountButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestBuyButtonAutomationId.
        /// </summary>
        internal static string InvestBuyButtonAutomationId {
            get {
                return ResourceManager.GetString("InvestBuyButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestCheckingNextButtonAutomationId.
        /// </summary>
        internal static string InvestCheckingNextButtonAutomationId {
            get {
                return ResourceManager.GetString("InvestCheckingNextButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestDefaultStateButtonAutomationId.
        /// </summary>
        internal static string InvestDefaultStateButtonAutomationId {
            get {
                return ResourceManager.GetString("InvestDefaultStateButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestDefaultStateSubtitleAutomationId.
        /// </summary>
        internal static string InvestDefaultStateSubtitleAutomationId {
            get {
                return ResourceManager.GetString("InvestDefaultStateSubtitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestDefaultStateTitleAutomationId.
        /// </summary>
        internal static string InvestDefaultStateTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestDefaultStateTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestGoalListAutomationId.
        /// </summary>
        internal static string InvestGoalListAutomationId {
            get {
                return ResourceManager.GetString("InvestGoalListAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingBoxViewAutomationId.
        /// </summary>
        internal static string InvestingBoxViewAutomationId {
            get {
                return ResourceManager.GetString("InvestingBoxViewAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingBrokerageImageAutomationId.
        /// </summary>
        internal static string InvestingBrokerageImageAutomationId {
            get {
                return ResourceManager.GetString("InvestingBrokerageImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingBrokerageLabelAutomationId.
        /// </summary>
        internal static string InvestingBrokerageLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingBrokerageLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingCashImageAutomationId.
        /// </summary>
        internal static string InvestingCashImageAutomationId {
            get {
                return ResourceManager.GetString("InvestingCashImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingCashLabelAutomationId.
        /// </summary>
        internal static string InvestingCashLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingCashLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingCloseIconAutomationId.
        /// </summary>
        internal static string InvestingCloseIconAutomationId {
            get {
                return ResourceManager.GetString("InvestingCloseIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingDescriptionLabelAutomationId.
        /// </summary>
        internal static string InvestingDescriptionLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingDescriptionLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingDialogLabelAutomationId.
        /// </summary>
        internal static string InvestingDialogLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingDialogLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingEducationImageAutomationId.
        /// </summary>
        internal static string InvestingEducationImageAutomationId {
            get {
                return ResourceManager.GetString("InvestingEducationImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingEducationLabelAutomationId.
        /// </summary>
        internal static string InvestingEducationLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingEducationLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingLinkAccountButtonAutomationId.
        /// </summary>
        internal static string InvestingLinkAccountButtonAutomationId {
            get {
                return ResourceManager.GetString("InvestingLinkAccountButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingRetirementImageAutomationId.
        /// </summary>
        internal static string InvestingRetirementImageAutomationId {
            get {
                return ResourceManager.GetString("InvestingRetirementImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingRetirementLabelAutomationId.
        /// </summary>
        internal static string InvestingRetirementLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingRetirementLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestingTitleLabelAutomationId.
        /// </summary>
        internal static string InvestingTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestingTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentBalancedDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentBalancedDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentBalancedDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentBalancedLblAutomationId.
        /// </summary>
        internal static string InvestmentBalancedLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentBalancedLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentBalancedLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentBalancedLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentBalancedLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentBeginerLevelLblAutomationId.
        /// </summary>
        internal static string InvestmentBeginerLevelLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentBeginerLevelLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentBeginerLevelLblDescriptionAutomationId.
        /// </summary>
        internal static string InvestmentBeginerLevelLblDescriptionAutomationId {
            get {
                return ResourceManager.GetString("InvestmentBeginerLevelLblDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentBeginerLevelLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentBeginerLevelLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentBeginerLevelLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentDividendInstructionsAutomationIdAutomationId.
        /// </summary>
        internal static string InvestmentDividendInstructionsAutomationIdAutomationId {
            get {
                return ResourceManager.GetString("InvestmentDividendInstructionsAutomationIdAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentDividendInstructionsDescriptionAutomationIdAutomationId.
        /// </summary>
        internal static string InvestmentDividendInstructionsDescriptionAutomationIdAutomationId {
            get {
                return ResourceManager.GetString("InvestmentDividendInstructionsDescriptionAutomationIdAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentExperienceAutomationId.
        /// </summary>
        internal static string InvestmentExperienceAutomationId {
            get {
                return ResourceManager.GetString("InvestmentExperienceAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentExperienceTitleAutomationId.
        /// </summary>
        internal static string InvestmentExperienceTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentExperienceTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentExpertLevelDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentExpertLevelDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentExpertLevelDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentExpertLevelLblAutomationId.
        /// </summary>
        internal static string InvestmentExpertLevelLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentExpertLevelLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentExpertLevelLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentExpertLevelLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentExpertLevelLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGoalInfoLabelAutomationId.
        /// </summary>
        internal static string InvestmentGoalInfoLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGoalInfoLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGoalLabelAutomationId.
        /// </summary>
        internal static string InvestmentGoalLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGoalLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGoalMoreInformationLabelAutomationId.
        /// </summary>
        internal static string InvestmentGoalMoreInformationLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGoalMoreInformationLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGrowthDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentGrowthDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGrowthDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGrowthIncomeDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentGrowthIncomeDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGrowthIncomeDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGrowthIncomeLblAutomationId.
        /// </summary>
        internal static string InvestmentGrowthIncomeLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGrowthIncomeLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGrowthIncomeLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentGrowthIncomeLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGrowthIncomeLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentGrowthLblAutomationId.
        /// </summary>
        internal static string InvestmentGrowthLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentGrowthLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentIncomeDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentIncomeDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentIncomeDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentIncomeLblAutomationId.
        /// </summary>
        internal static string InvestmentIncomeLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentIncomeLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentIncomeLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentIncomeLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentIncomeLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentInfoLearMoreLabelAutomationId.
        /// </summary>
        internal static string InvestmentInfoLearMoreLabelAutomationId {
            get {
                return ResourceManager.GetString("InvestmentInfoLearMoreLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentIntermediateLevelLblAutomationId.
        /// </summary>
        internal static string InvestmentIntermediateLevelLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentIntermediateLevelLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentIntermediateLevelLblDescriptionAutomationId.
        /// </summary>
        internal static string InvestmentIntermediateLevelLblDescriptionAutomationId {
            get {
                return ResourceManager.GetString("InvestmentIntermediateLevelLblDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentIntermediateLevelLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentIntermediateLevelLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentIntermediateLevelLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentMaximumDescriptionLblAutomaationId.
        /// </summary>
        internal static string InvestmentMaximumDescriptionLblAutomaationId {
            get {
                return ResourceManager.GetString("InvestmentMaximumDescriptionLblAutomaationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentMaximumLblAutomationId.
        /// </summary>
        internal static string InvestmentMaximumLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentMaximumLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentMaximumLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentMaximumLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentMaximumLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentObjectiveDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentObjectiveDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentObjectiveDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentObjectiveTypeListAutomationId.
        /// </summary>
        internal static string InvestmentObjectiveTypeListAutomationId {
            get {
                return ResourceManager.GetString("InvestmentObjectiveTypeListAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentProfileDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentProfileDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentProfileDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentProfileLblAutomationId.
        /// </summary>
        internal static string InvestmentProfileLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentProfileLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentProfileSectionTitleAutomationId.
        /// </summary>
        internal static string InvestmentProfileSectionTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentProfileSectionTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentRiskToleranceAutomationIdAutomationId.
        /// </summary>
        internal static string InvestmentRiskToleranceAutomationIdAutomationId {
            get {
                return ResourceManager.GetString("InvestmentRiskToleranceAutomationIdAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentRiskToleranceDescriptionAutomationIdAutomationId.
        /// </summary>
        internal static string InvestmentRiskToleranceDescriptionAutomationIdAutomationId {
            get {
                return ResourceManager.GetString("InvestmentRiskToleranceDescriptionAutomationIdAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentSpeculationDescriptionLblAutomationId.
        /// </summary>
        internal static string InvestmentSpeculationDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentSpeculationDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentSpeculationLblAutomationId.
        /// </summary>
        internal static string InvestmentSpeculationLblAutomationId {
            get {
                return ResourceManager.GetString("InvestmentSpeculationLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentSpeculationLblTitleAutomationId.
        /// </summary>
        internal static string InvestmentSpeculationLblTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestmentSpeculationLblTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentTimeHorizonAutomationIdAutomationId.
        /// </summary>
        internal static string InvestmentTimeHorizonAutomationIdAutomationId {
            get {
                return ResourceManager.GetString("InvestmentTimeHorizonAutomationIdAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentTimeHorizonDescriptionAutomationIdAutomationId.
        /// </summary>
        internal static string InvestmentTimeHorizonDescriptionAutomationIdAutomationId {
            get {
                return ResourceManager.GetString("InvestmentTimeHorizonDescriptionAutomationIdAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestmentTypeListAutomationId.
        /// </summary>
        internal static string InvestmentTypeListAutomationId {
            get {
                return ResourceManager.GetString("InvestmentTypeListAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestMPAutomationId.
        /// </summary>
        internal static string InvestMPAutomationId {
            get {
                return ResourceManager.GetString("InvestMPAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestorCheckingSubTitleAutomationId.
        /// </summary>
        internal static string InvestorCheckingSubTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestorCheckingSubTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestorCheckingTitleAutomationId.
        /// </summary>
        internal static string InvestorCheckingTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestorCheckingTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestorCheckingTitleTwoAutomationId.
        /// </summary>
        internal static string InvestorCheckingTitleTwoAutomationId {
            get {
                return ResourceManager.GetString("InvestorCheckingTitleTwoAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestOrdersEmptyStateAutomationId.
        /// </summary>
        internal static string InvestOrdersEmptyStateAutomationId {
            get {
                return ResourceManager.GetString("InvestOrdersEmptyStateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestOrdersEmptyStateHypelinkTextAutomationId.
        /// </summary>
        internal static string InvestOrdersEmptyStateHypelinkTextAutomationId {
            get {
                return ResourceManager.GetString("InvestOrdersEmptyStateHypelinkTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestorSuccessContentAutomationId.
        /// </summary>
        internal static string InvestorSuccessContentAutomationId {
            get {
                return ResourceManager.GetString("InvestorSuccessContentAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestorSuccessTitleAutomationId.
        /// </summary>
        internal static string InvestorSuccessTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestorSuccessTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestSelectAccountActionAutomationId.
        /// </summary>
        internal static string InvestSelectAccountActionAutomationId {
            get {
                return ResourceManager.GetString("InvestSelectAccountActionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestSelectAccounttAutomationId.
        /// </summary>
        internal static string InvestSelectAccounttAutomationId {
            get {
                return ResourceManager.GetString("InvestSelectAccounttAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestSelfDirectedTitleAutomationId.
        /// </summary>
        internal static string InvestSelfDirectedTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestSelfDirectedTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestSellButtonAutomationId.
        /// </summary>
        internal static string InvestSellButtonAutomationId {
            get {
                return ResourceManager.GetString("InvestSellButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestTradeAutomationId.
        /// </summary>
        internal static string InvestTradeAutomationId {
            get {
                return ResourceManager.GetString("InvestTradeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvestUberTileTitleAutomationId.
        /// </summary>
        internal static string InvestUberTileTitleAutomationId {
            get {
                return ResourceManager.GetString("InvestUberTileTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IRAMinimumDistributionRequiredAutomationId.
        /// </summary>
        internal static string IRAMinimumDistributionRequiredAutomationId {
            get {
                return ResourceManager.GetString("IRAMinimumDistributionRequiredAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IRAMinimumDistributionRequiredTitleAutomationId.
        /// </summary>
        internal static string IRAMinimumDistributionRequiredTitleAutomationId {
            get {
                return ResourceManager.GetString("IRAMinimumDistributionRequiredTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ItemToPurchaseEntryAutomationId.
        /// </summary>
        internal static string ItemToPurchaseEntryAutomationId {
            get {
                return ResourceManager.GetString("ItemToPurchaseEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ItemToPurchaseErrorLabelAutomationId.
        /// </summary>
        internal static string ItemToPurchaseErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ItemToPurchaseErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ItemToPurchaseFloatingLabelAutomationId.
        /// </summary>
        internal static string ItemToPurchaseFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("ItemToPurchaseFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ItemToPurchaseInputFieldAutomationId.
        /// </summary>
        internal static string ItemToPurchaseInputFieldAutomationId {
            get {
                return ResourceManager.GetString("ItemToPurchaseInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointAccountDescriptionAutomationId.
        /// </summary>
        internal static string JointAccountDescriptionAutomationId {
            get {
                return ResourceManager.GetString("JointAccountDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointAccountTypeAutomationId.
        /// </summary>
        internal static string JointAccountTypeAutomationId {
            get {
                return ResourceManager.GetString("JointAccountTypeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointAccountTypeTitleAutomationId.
        /// </summary>
        internal static string JointAccountTypeTitleAutomationId {
            get {
                return ResourceManager.GetString("JointAccountTypeTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointActiveApplicationPageAutomationID.
        /// </summary>
        internal static string JointActiveApplicationPageAutomationID {
            get {
                return ResourceManager.GetString("JointActiveApplicationPageAutomationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantContactInfoLableAutomationId.
        /// </summary>
        internal static string JointApplicantContactInfoLableAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantContactInfoLableAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantContentDescriptionLableAutomationId.
        /// </summary>
        internal static string JointApplicantContentDescriptionLableAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantContentDescriptionLableAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantEmailEntryAutomationId.
        /// </summary>
        internal static string JointApplicantEmailEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantEmailEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantEmailErrorLabelAutomationId.
        /// </summary>
        internal static string JointApplicantEmailErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantEmailErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantEmailFloatingLabelAutomationId.
        /// </summary>
        internal static string JointApplicantEmailFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantEmailFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantEmailInputFieldAutomationId.
        /// </summary>
        internal static string JointApplicantEmailInputFieldAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantEmailInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantEntryAutomationId.
        /// </summary>
        internal static string JointApplicantEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantErrorEntryAutomationId.
        /// </summary>
        internal static string JointApplicantErrorEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantErrorEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantFloatingEntryAutomationId.
        /// </summary>
        internal static string JointApplicantFloatingEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantFloatingEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantHeaderLeftIconAutomationId.
        /// </summary>
        internal static string JointApplicantHeaderLeftIconAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantHeaderLeftIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantHeaderRightIconAutomationId.
        /// </summary>
        internal static string JointApplicantHeaderRightIconAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantHeaderRightIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantInitialEntryAutomationId.
        /// </summary>
        internal static string JointApplicantInitialEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantInitialEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantInputAutomationId.
        /// </summary>
        internal static string JointApplicantInputAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantLastNameEntryAutomationId.
        /// </summary>
        internal static string JointApplicantLastNameEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantLastNameEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantLastNameErrorAutomationId.
        /// </summary>
        internal static string JointApplicantLastNameErrorAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantLastNameErrorAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantLastNameFloatingAutomationId.
        /// </summary>
        internal static string JointApplicantLastNameFloatingAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantLastNameFloatingAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantLastNameInputFieldAutomationId.
        /// </summary>
        internal static string JointApplicantLastNameInputFieldAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantLastNameInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantPageAutomationId.
        /// </summary>
        internal static string JointApplicantPageAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantPhoneEntryAutomationId.
        /// </summary>
        internal static string JointApplicantPhoneEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantPhoneEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantPhoneErrorLabelAutomationId.
        /// </summary>
        internal static string JointApplicantPhoneErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantPhoneErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantPhoneFloatingLabelAutomationId.
        /// </summary>
        internal static string JointApplicantPhoneFloatingLabelAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantPhoneFloatingLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantPhoneInputFieldAutomationId.
        /// </summary>
        internal static string JointApplicantPhoneInputFieldAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantPhoneInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantRequiredFirstNameEntryAutomationId.
        /// </summary>
        internal static string JointApplicantRequiredFirstNameEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantRequiredFirstNameEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantRequiredFirstNameFloatingAutomationId.
        /// </summary>
        internal static string JointApplicantRequiredFirstNameFloatingAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantRequiredFirstNameFloatingAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantRequiredFirstNameInputFieldAutomationId.
        /// </summary>
        internal static string JointApplicantRequiredFirstNameInputFieldAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantRequiredFirstNameInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantRequiredInitialNameEntryAutomationId.
        /// </summary>
        internal static string JointApplicantRequiredInitialNameEntryAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantRequiredInitialNameEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicantTitleLabelAutomationId.
        /// </summary>
        internal static string JointApplicantTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("JointApplicantTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicationCompleteMessageTextAutomationId.
        /// </summary>
        internal static string JointApplicationCompleteMessageTextAutomationId {
            get {
                return ResourceManager.GetString("JointApplicationCompleteMessageTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JointApplicationWaitingTextAutomationId.
        /// </summary>
        internal static string JointApplicationWaitingTextAutomationId {
            get {
                return ResourceManager.GetString("JointApplicationWaitingTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LandingPageSubtitleAutomationId.
        /// </summary>
        internal static string LandingPageSubtitleAutomationId {
            get {
                return ResourceManager.GetString("LandingPageSubtitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LandingPageSubtitleDescriptionAutomationId.
        /// </summary>
        internal static string LandingPageSubtitleDescriptionAutomationId {
            get {
                return ResourceManager.GetString("LandingPageSubtitleDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LastPaymentAmountAutomationId.
        /// </summary>
        internal static string LastPaymentAmountAutomationId {
            get {
                return ResourceManager.GetString("LastPaymentAmountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LastPaymentAmountTitleAutomationId.
        /// </summary>
        internal static string LastPaymentAmountTitleAutomationId {
            get {
                return ResourceManager.GetString("LastPaymentAmountTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LastPaymentDateAutomationId.
        /// </summary>
        internal static string LastPaymentDateAutomationId {
            get {
                return ResourceManager.GetString("LastPaymentDateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LastPaymentDateTitleAutomationId.
        /// </summary>
        internal static string LastPaymentDateTitleAutomationId {
            get {
                return ResourceManager.GetString("LastPaymentDateTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LastUpdatedTextAutomationId.
        /// </summary>
        internal static string LastUpdatedTextAutomationId {
            get {
                return ResourceManager.GetString("LastUpdatedTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LearnMoreButtonAutomationId.
        /// </summary>
        internal static string LearnMoreButtonAutomationId {
            get {
                return ResourceManager.GetString("LearnMoreButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LearnMoreIconItem1AutomationId.
        /// </summary>
        internal static string LearnMoreIconItem1AutomationId {
            get {
                return ResourceManager.GetString("LearnMoreIconItem1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LearnMoreIconItem2AutomationId.
        /// </summary>
        internal static string LearnMoreIconItem2AutomationId {
            get {
                return ResourceManager.GetString("LearnMoreIconItem2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LearnMoreIconItem3AutomationId.
        /// </summary>
        internal static string LearnMoreIconItem3AutomationId {
            get {
                return ResourceManager.GetString("LearnMoreIconItem3AutomationId", resourceCulture);
            }
        }
    }
}
