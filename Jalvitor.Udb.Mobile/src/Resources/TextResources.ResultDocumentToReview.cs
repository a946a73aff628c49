/*
 * Exposes localized text for the result, retirement and review screens as static read-only
 * properties, each of which looks its string up by key in the toolkit's shared
 * LocalizationResourceManager at the moment it is read. Every getter is expression-bodied and
 * nothing is cached, so a read made after the manager's culture changes returns text for the new
 * culture. The properties hold no state and raise no change notification, so bound UI shows new
 * text only when it reads the property again. The manager must be initialised with its resources
 * before any property here is read. The class is declared partial, so these members are one part
 * of TextResources.
 */
using Xamarin.CommunityToolkit.Helpers;

namespace Jalvitor.Udb.Mobile.Resources {
    public sealed partial class TextResources {
        /// <summary>
        /// Each property passes a literal key that is identical to its own name, but the name and
        /// the string are separate. Renaming the property leaves the lookup unchanged, while
        /// editing the string without a matching resource entry makes the lookup miss.
        /// </summary>
        public static string ResultDocumentSSNLabelType => LocalizationResourceManager.Instance["ResultDocumentSSNLabelType"];

        /// <summary>
        /// The document description keys on this and the next lines each resolve on their own.
        /// Nothing here ties them into a list, so a caller chooses among them by referring to the
        /// property it needs.
        /// </summary>
        public static string ResultDocumentTaxDescription => LocalizationResourceManager.Instance["ResultDocumentTaxDescription"];

        public static string ResultDocumentTrustDescription => LocalizationResourceManager.Instance["ResultDocumentTrustDescription"];

        /// <summary>
        /// Toast text is read at the moment the toast is raised. A culture change that happens
        /// before that read is therefore reflected in the message.
        /// </summary>
        public static string ResultDocumentUploadDeletedToast => LocalizationResourceManager.Instance["ResultDocumentUploadDeletedToast"];

        public static string ResultDocumentUploadTitleLabel => LocalizationResourceManager.Instance["ResultDocumentUploadTitleLabel"];

        public static string ResultDocumentUtilityDescription => LocalizationResourceManager.Instance["ResultDocumentUtilityDescription"];

        /// <summary>
        /// This key is separate from ResultsPageProfileInfoToolTip further down, so the two
        /// tooltips can be translated differently even though their names differ only by the CD
        /// marker.
        /// </summary>
        public static string ResultsCDPageProfileInfoToolTip => LocalizationResourceManager.Instance["ResultsCDPageProfileInfoToolTip"];

        /// <summary>
        /// The ResultsDocumentPage review keys are distinct from the ResultsPageResultReviewLabel
        /// key below. Changing one resource entry does not affect the other.
        /// </summary>
        public static string ResultsDocumentPageResultReviewLabel => LocalizationResourceManager.Instance["ResultsDocumentPageResultReviewLabel"];

        public static string ResultsDocumentPageReturnReviewLabel => LocalizationResourceManager.Instance["ResultsDocumentPageReturnReviewLabel"];

        /// <summary>
        /// Three separate keys carry contacted-style labels: this one,
        /// ResultsPageWillBeContactedLabel and ResultsReturnPageWillBeContactedLabel. Each page
        /// that shows one must use its own property.
        /// </summary>
        public static string ResultsDocumentPageWillBeContactedLabel => LocalizationResourceManager.Instance["ResultsDocumentPageWillBeContactedLabel"];

        public static string ResultsPageAccountConfirmationNumberDescLabel => LocalizationResourceManager.Instance["ResultsPageAccountConfirmationNumberDescLabel"];

        public static string ResultsPageAccountDetailButtonLabel => LocalizationResourceManager.Instance["ResultsPageAccountDetailButtonLabel"];

        public static string ResultsPageAccountNumberDescLabel => LocalizationResourceManager.Instance["ResultsPageAccountNumberDescLabel"];

        /// <summary>
        /// The five numbered owner labels are five independent keys rather than an indexed list. A
        /// caller picks one by name, and a sixth would need both a new property and a new resource
        /// entry.
        /// </summary>
        public static string ResultsPageAdditionalOwnerLabel1 => LocalizationResourceManager.Instance["ResultsPageAdditionalOwnerLabel1"];
        public static string ResultsPageAdditionalOwnerLabel2 => LocalizationResourceManager.Instance["ResultsPageAdditionalOwnerLabel2"];
        public static string ResultsPageAdditionalOwnerLabel3 => LocalizationResourceManager.Instance["ResultsPageAdditionalOwnerLabel3"];
        public static string ResultsPageAdditionalOwnerLabel4 => LocalizationResourceManager.Instance["ResultsPageAdditionalOwnerLabel4"];
        public static string ResultsPageAdditionalOwnerLabel5 => LocalizationResourceManager.Instance["ResultsPageAdditionalOwnerLabel5"];

        /// <summary>
        /// This body text pairs with five numbered footer keys and a title key. The numbers exist
        /// only inside the key strings, so this class does not enforce display order; the caller
        /// decides it.
        /// </summary>
        public static string ResultsPageChexSystemsSecurityFreezeBody => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeBody"];

        public static string ResultsPageChexSystemsSecurityFreezeBodyFooter1 => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeBodyFooter1"];

        public static string ResultsPageChexSystemsSecurityFreezeBodyFooter2 => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeBodyFooter2"];

        public static string ResultsPageChexSystemsSecurityFreezeBodyFooter3 => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeBodyFooter3"];

        public static string ResultsPageChexSystemsSecurityFreezeBodyFooter4 => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeBodyFooter4"];

        public static string ResultsPageChexSystemsSecurityFreezeBodyFooter5 => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeBodyFooter5"];

        /// <summary>
        /// The title is looked up under its own key, independently of the body and footer entries
        /// above.
        /// </summary>
        public static string ResultsPageChexSystemsSecurityFreezeTitle => LocalizationResourceManager.Instance["ResultsPageChexSystemsSecurityFreezeTitle"];

        public static string ResultsPageCloseButtonLabel => LocalizationResourceManager.Instance["ResultsPageCloseButtonLabel"];

        public static string ResultsPageDetailAtLabel => LocalizationResourceManager.Instance["ResultsPageDetailAtLabel"];

        /// <summary>
        /// The detail labels from here to ResultsPageDetailTransPhoneLabel are each a single
        /// lookup. Any phone or contact text they show comes entirely from the resource entries,
        /// not from code.
        /// </summary>
        public static string ResultsPageDetailDescriptionApproved => LocalizationResourceManager.Instance["ResultsPageDetailDescriptionApproved"];

        public static string ResultsPageDetailExperianLabel => LocalizationResourceManager.Instance["ResultsPageDetailExperianLabel"];

        public static string ResultsPageDetailExperianPhoneLabel => LocalizationResourceManager.Instance["ResultsPageDetailExperianPhoneLabel"];

        /// <summary>
        /// The key string matches the property name character for character. Keep both spelled
        /// exactly as they are unless the resource entry is renamed at the same time.
        /// </summary>
        public static string ResultsPageDetailExquifaxPhoneLabel => LocalizationResourceManager.Instance["ResultsPageDetailExquifaxPhoneLabel"];

        public static string ResultsPageDetailHoldLabel => LocalizationResourceManager.Instance["ResultsPageDetailHoldLabel"];

        public static string ResultsPageDetailNoWorryLabel => LocalizationResourceManager.Instance["ResultsPageDetailNoWorryLabel"];

        public static string ResultsPageDetailOnlineLabel => LocalizationResourceManager.Instance["ResultsPageDetailOnlineLabel"];

        public static string ResultsPageDetailTransPhoneLabel => LocalizationResourceManager.Instance["ResultsPageDetailTransPhoneLabel"];

        /// <summary>
        /// The Done and Done-Next button labels are separate keys, so two buttons that look alike
        /// can carry different text.
        /// </summary>
        public static string ResultsPageDoneButtonLabel => LocalizationResourceManager.Instance["ResultsPageDoneButtonLabel"];

        public static string ResultsPageDoneNextButtonLabel => LocalizationResourceManager.Instance["ResultsPageDoneNextButtonLabel"];

        public static string ResultsPageEmailDescLabel => LocalizationResourceManager.Instance["ResultsPageEmailDescLabel"];

        public static string ResultsPageErrorLabel => LocalizationResourceManager.Instance["ResultsPageErrorLabel"];

        public static string ResultsPageManagedPortfolioLabel => LocalizationResourceManager.Instance["ResultsPageManagedPortfolioLabel"];

        public static string ResultsPageOnHoldLabel => LocalizationResourceManager.Instance["ResultsPageOnHoldLabel"];

        public static string ResultsPageProfileInfoToolTip => LocalizationResourceManager.Instance["ResultsPageProfileInfoToolTip"];

        public static string ResultsPageResubmitButtonLabel => LocalizationResourceManager.Instance["ResultsPageResubmitButtonLabel"];

        /// <summary>
        /// The suffix 2 marks a second, independent entry. Reading this property never falls back
        /// to the unsuffixed key or combines with it.
        /// </summary>
        public static string ResultsPageResultApplicationPendingDetailLabel => LocalizationResourceManager.Instance["ResultsPageResultApplicationPendingDetailLabel"];

        public static string ResultsPageResultApplicationPendingDetailLabel2 => LocalizationResourceManager.Instance["ResultsPageResultApplicationPendingDetailLabel2"];

        public static string ResultsPageResultDeclinedDetailLabel => LocalizationResourceManager.Instance["ResultsPageResultDeclinedDetailLabel"];

        public static string ResultsPageResultDeclinedExistingRelationshipDetailLabel => LocalizationResourceManager.Instance["ResultsPageResultDeclinedExistingRelationshipDetailLabel"];

        public static string ResultsPageResultDeclinedLabel => LocalizationResourceManager.Instance["ResultsPageResultDeclinedLabel"];

        public static string ResultsPageResultDeclinedLabel2 => LocalizationResourceManager.Instance["ResultsPageResultDeclinedLabel2"];

        /// <summary>
        /// This declined-detail text comes with five numbered footers, and each is fetched
        /// separately. Showing all of them means reading six properties, which is six manager
        /// lookups.
        /// </summary>
        public static string ResultsPageResultDeclinedQualifileRelationshipDetailLabel => LocalizationResourceManager.Instance["ResultsPageResultDeclinedQualifileRelationshipDetailLabel"];

        public static string ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter1 => LocalizationResourceManager.Instance["ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter1"];

        public static string ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter2 => LocalizationResourceManager.Instance["ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter2"];

        public static string ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter3 => LocalizationResourceManager.Instance["ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter3"];

        public static string ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter4 => LocalizationResourceManager.Instance["ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter4"];

        public static string ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter5 => LocalizationResourceManager.Instance["ResultsPageResultDeclinedQualifileRelationshipDetailLabelFooter5"];

        /// <summary>
        /// The key repeats the property name exactly, letter case included. Resource lookups match
        /// case by default.
        /// </summary>
        public static string ResultsPageResultDeclinedSuspiciousCIPHighRiskDetailLabel => LocalizationResourceManager.Instance["ResultsPageResultDeclinedSuspiciousCIPHighRiskDetailLabel"];

        public static string ResultsPageResultDocumentPendingLabel => LocalizationResourceManager.Instance["ResultsPageResultDocumentPendingLabel"];

        public static string ResultsPageResultDocumentRejectLabel => LocalizationResourceManager.Instance["ResultsPageResultDocumentRejectLabel"];

        public static string ResultsPageResultErrorDescriptionLabel => LocalizationResourceManager.Instance["ResultsPageResultErrorDescriptionLabel"];

        public static string ResultsPageResultErrorLabel => LocalizationResourceManager.Instance["ResultsPageResultErrorLabel"];

        public static string ResultsPageResultHoldLabel => LocalizationResourceManager.Instance["ResultsPageResultHoldLabel"];

        public static string ResultsPageResultInReviewDetailLabel => LocalizationResourceManager.Instance["ResultsPageResultInReviewDetailLabel"];

        public static string ResultsPageResultPendingLabel => LocalizationResourceManager.Instance["ResultsPageResultPendingLabel"];

        public static string ResultsPageResultReviewLabel => LocalizationResourceManager.Instance["ResultsPageResultReviewLabel"];

        public static string ResultsPageResultReviewLabelOther => LocalizationResourceManager.Instance["ResultsPageResultReviewLabelOther"];

        public static string ResultsPageResultWelcomeLabel => LocalizationResourceManager.Instance["ResultsPageResultWelcomeLabel"];

        public static string ResultsPageSelfDirectedJointLabel => LocalizationResourceManager.Instance["ResultsPageSelfDirectedJointLabel"];

        public static string ResultsPageSelfDirectedLabel => LocalizationResourceManager.Instance["ResultsPageSelfDirectedLabel"];

        /// <summary>
        /// This third-party freeze group has three footers, while the earlier ChexSystems group has
        /// five. The groups are not parallel, so code looping over both cannot assume equal counts.
        /// </summary>
        public static string ResultsPageThirdPartySecurityFreezeBody => LocalizationResourceManager.Instance["ResultsPageThirdPartySecurityFreezeBody"];

        public static string ResultsPageThirdPartySecurityFreezeBodyFooter1 => LocalizationResourceManager.Instance["ResultsPageThirdPartySecurityFreezeBodyFooter1"];

        public static string ResultsPageThirdPartySecurityFreezeBodyFooter2 => LocalizationResourceManager.Instance["ResultsPageThirdPartySecurityFreezeBodyFooter2"];

        public static string ResultsPageThirdPartySecurityFreezeBodyFooter3 => LocalizationResourceManager.Instance["ResultsPageThirdPartySecurityFreezeBodyFooter3"];

        public static string ResultsPageThirdPartySecurityFreezeTitle => LocalizationResourceManager.Instance["ResultsPageThirdPartySecurityFreezeTitle"];

        public static string ResultsPageUploadButtonLabel => LocalizationResourceManager.Instance["ResultsPageUploadButtonLabel"];

        public static string ResultsPageWillBeContactedLabel => LocalizationResourceManager.Instance["ResultsPageWillBeContactedLabel"];

        public static string ResultsReturnPageWillBeContactedLabel => LocalizationResourceManager.Instance["ResultsReturnPageWillBeContactedLabel"];

        /// <summary>
        /// RetakeCheckErrorButton and ReTakePhotoTitleLabel differ in letter case. Keep each key's
        /// casing exactly as written, because a default resource lookup is case-sensitive.
        /// </summary>
        public static string RetakeCheckErrorButton => LocalizationResourceManager.Instance["RetakeCheckErrorButton"];

        public static string ReTakePhotoTitleLabel => LocalizationResourceManager.Instance["ReTakePhotoTitleLabel"];

        public static string RetiredText => LocalizationResourceManager.Instance["RetiredText"];

        public static string Retirement => LocalizationResourceManager.Instance["Retirement"];

        public static string RetirementaccountLabel => LocalizationResourceManager.Instance["RetirementaccountLabel"];

        /// <summary>
        /// The three retirement-age error texts, here, on the next property and at
        /// RetirementInvalidAgeErroPlaceholder, are separate keys. The validation code decides
        /// which one to show; none of them is chosen here.
        /// </summary>
        public static string RetirementAgeErroPlaceholder => LocalizationResourceManager.Instance["RetirementAgeErroPlaceholder"];

        public static string RetirementAgeRequiredErroPlaceholder => LocalizationResourceManager.Instance["RetirementAgeRequiredErroPlaceholder"];

        public static string RetirementDescription => LocalizationResourceManager.Instance["RetirementDescription"];

        public static string RetirementGoalDescriptionLabel => LocalizationResourceManager.Instance["RetirementGoalDescriptionLabel"];

        public static string RetirementGoalInfoLabel => LocalizationResourceManager.Instance["RetirementGoalInfoLabel"];

        public static string RetirementGoalTimeHorizonDescriptionLabel => LocalizationResourceManager.Instance["RetirementGoalTimeHorizonDescriptionLabel"];

        public static string RetirementHeaderTitle => LocalizationResourceManager.Instance["RetirementHeaderTitle"];

        public static string RetirementInvalidAgeErroPlaceholder => LocalizationResourceManager.Instance["RetirementInvalidAgeErroPlaceholder"];

        public static string RetirementLabel => LocalizationResourceManager.Instance["RetirementLabel"];

        /// <summary>
        /// The retirement account-type labels through RetirementTraditionalIraAccountLabel each
        /// resolve on their own. Adding an account type needs a new property here plus a resource
        /// entry under the same key.
        /// </summary>
        public static string RetirementNonIraAccountLabel => LocalizationResourceManager.Instance["RetirementNonIraAccountLabel"];

        public static string RetirementPersonalInvestmentAccountLabel => LocalizationResourceManager.Instance["RetirementPersonalInvestmentAccountLabel"];

        public static string RetirementRothIraAccountLabel => LocalizationResourceManager.Instance["RetirementRothIraAccountLabel"];

        public static string RetirementTraditionalIraAccountLabel => LocalizationResourceManager.Instance["RetirementTraditionalIraAccountLabel"];

        public static string ReviewAccountFeaturesLabel => LocalizationResourceManager.Instance["ReviewAccountFeaturesLabel"];

        public static string ReviewAccountLabel => LocalizationResourceManager.Instance["ReviewAccountLabel"];

        public static string ReviewAccountTypeLabel => LocalizationResourceManager.Instance["ReviewAccountTypeLabel"];

        public static string ReviewAdditionalInformationLabel => LocalizationResourceManager.Instance["ReviewAdditionalInformationLabel"];

        public static string ReviewAddPromoCodeText => LocalizationResourceManager.Instance["ReviewAddPromoCodeText"];

        public static string ReviewAddressLabel => LocalizationResourceManager.Instance["ReviewAddressLabel"];

        public static string ReviewAgeOfRetirement => LocalizationResourceManager.Instance["ReviewAgeOfRetirement"];

        public static string ReviewAgreementsText => LocalizationResourceManager.Instance["ReviewAgreementsText"];

        public static string ReviewAllocationLabel => LocalizationResourceManager.Instance["ReviewAllocationLabel"];

        public static string ReviewAnnuitiesExperienceLabel => LocalizationResourceManager.Instance["ReviewAnnuitiesExperienceLabel"];

        public static string ReviewAnualIncomeLabel => LocalizationResourceManager.Instance["ReviewAnualIncomeLabel"];

        public static string ReviewApplicantLabel => LocalizationResourceManager.Instance["ReviewApplicantLabel"];

        /// <summary>
        /// The three debit card labels are separate keys, so single, joint and primary cards can
        /// carry different wording.
        /// </summary>
        public static string ReviewJalvitorDebitCardLabel => LocalizationResourceManager.Instance["ReviewJalvitorDebitCardLabel"];

        public static string ReviewJalvitorJointDebitCardLabel => LocalizationResourceManager.Instance["ReviewJalvitorJointDebitCardLabel"];

        public static string ReviewJalvitorPrimaryDebitCardLabel => LocalizationResourceManager.Instance["ReviewJalvitorPrimaryDebitCardLabel"];

        public static string ReviewBondExperienceLabel => LocalizationResourceManager.Instance["ReviewBondExperienceLabel"];

        public static string ReviewCashSweepProgramLabel => LocalizationResourceManager.Instance["ReviewCashSweepProgramLabel"];

        public static string ReviewCDPhoneNumberLabel => LocalizationResourceManager.Instance["ReviewCDPhoneNumberLabel"];

        /// <summary>
        /// The Combined keys here and on the next two properties parallel the single-applicant keys
        /// ReviewAnualIncomeLabel, ReviewFinancialInformationLabel and
        /// ReviewInvestmentProfileLabel. A change to one of a pair does not carry over to the
        /// other.
        /// </summary>
        public static string ReviewCombinedAnualIncomeLabel => LocalizationResourceManager.Instance["ReviewCombinedAnualIncomeLabel"];

        public static string ReviewCombinedFinancialInformationLabel => LocalizationResourceManager.Instance["ReviewCombinedFinancialInformationLabel"];

        public static string ReviewCombinedInvestmentProfileLabel => LocalizationResourceManager.Instance["ReviewCombinedInvestmentProfileLabel"];

        public static string ReviewCountryCitizenshipLabel => LocalizationResourceManager.Instance["ReviewCountryCitizenshipLabel"];

        public static string ReviewDateBirthLabel => LocalizationResourceManager.Instance["ReviewDateBirthLabel"];

        public static string ReviewDepositButton => LocalizationResourceManager.Instance["ReviewDepositButton"];

        public static string ReviewDividendInstructionsLabel => LocalizationResourceManager.Instance["ReviewDividendInstructionsLabel"];

        public static string ReviewEmailLabel => LocalizationResourceManager.Instance["ReviewEmailLabel"];

        public static string ReviewEmergencyFundLabel => LocalizationResourceManager.Instance["ReviewEmergencyFundLabel"];

        public static string ReviewEmploymentLabel => LocalizationResourceManager.Instance["ReviewEmploymentLabel"];

        public static string ReviewEmploymentStatusLabel => LocalizationResourceManager.Instance["ReviewEmploymentStatusLabel"];

        public static string ReviewEndTargetAllocationText => LocalizationResourceManager.Instance["ReviewEndTargetAllocationText"];

        public static string ReviewEnrollButton => LocalizationResourceManager.Instance["ReviewEnrollButton"];

        public static string ReviewErrorHeadingText => LocalizationResourceManager.Instance["ReviewErrorHeadingText"];

        public static string ReviewFinancialInformationLabel => LocalizationResourceManager.Instance["ReviewFinancialInformationLabel"];

        public static string ReviewGoalAmount => LocalizationResourceManager.Instance["ReviewGoalAmount"];

        public static string ReviewGoalDate => LocalizationResourceManager.Instance["ReviewGoalDate"];

        public static string ReviewHomeAddressLabel => LocalizationResourceManager.Instance["ReviewHomeAddressLabel"];

        public static string ReviewIDAddressLabel => LocalizationResourceManager.Instance["ReviewIDAddressLabel"];

        /// <summary>
        /// ReviewIdentificationInformationDetails and its 1-suffixed sibling are two independent
        /// entries, neither derived from the other.
        /// </summary>
        public static string ReviewIdentificationInformationDetails => LocalizationResourceManager.Instance["ReviewIdentificationInformationDetails"];

        public static string ReviewIdentificationInformationDetails1 => LocalizationResourceManager.Instance["ReviewIdentificationInformationDetails1"];

        public static string ReviewIdentificationInformationLabel => LocalizationResourceManager.Instance["ReviewIdentificationInformationLabel"];

        public static string ReviewInformationLabel => LocalizationResourceManager.Instance["ReviewInformationLabel"];

        public static string ReviewInvestmentExperienceLabel => LocalizationResourceManager.Instance["ReviewInvestmentExperienceLabel"];

        public static string ReviewInvestmentGoalLabel => LocalizationResourceManager.Instance["ReviewInvestmentGoalLabel"];

        public static string ReviewInvestmentObjectiveLabel => LocalizationResourceManager.Instance["ReviewInvestmentObjectiveLabel"];

        public static string ReviewInvestmentProfileLabel => LocalizationResourceManager.Instance["ReviewInvestmentProfileLabel"];

        public static string ReviewJointApplicantLabel => LocalizationResourceManager.Instance["ReviewJointApplicantLabel"];

        public static string ReviewLegalNameLabel => LocalizationResourceManager.Instance["ReviewLegalNameLabel"];

        public static string ReviewLiquidNetWorthLabel => LocalizationResourceManager.Instance["ReviewLiquidNetWorthLabel"];

        public static string ReviewMailingAddressLabel => LocalizationResourceManager.Instance["ReviewMailingAddressLabel"];

        public static string ReviewMarginExperienceLabel => LocalizationResourceManager.Instance["ReviewMarginExperienceLabel"];
        public static string ReviewMaritalStatusLabel => LocalizationResourceManager.Instance["ReviewMaritalStatusLabel"];

        public static string ReviewMonthToGoal => LocalizationResourceManager.Instance["ReviewMonthToGoal"];

        public static string ReviewMutualFundExperienceLabel => LocalizationResourceManager.Instance["ReviewMutualFundExperienceLabel"];

        public static string ReviewMutualFundText => LocalizationResourceManager.Instance["ReviewMutualFundText"];

        public static string ReviewNewTargetAllocationText => LocalizationResourceManager.Instance["ReviewNewTargetAllocationText"];

        /// <summary>
        /// This error message is only text. Whatever check on dependents leads to it being shown is
        /// not part of this property.
        /// </summary>
        public static string ReviewNumberDependentsErrorMessage => LocalizationResourceManager.Instance["ReviewNumberDependentsErrorMessage"];

        public static string ReviewNumberDependentsLabel => LocalizationResourceManager.Instance["ReviewNumberDependentsLabel"];

        public static string ReviewOccupationLabel => LocalizationResourceManager.Instance["ReviewOccupationLabel"];

        public static string ReviewOptionsExperienceLabel => LocalizationResourceManager.Instance["ReviewOptionsExperienceLabel"];

        public static string ReviewOptionsTransactionsExperienceLabel => LocalizationResourceManager.Instance["ReviewOptionsTransactionsExperienceLabel"];

        public static string ReviewOrderText => LocalizationResourceManager.Instance["ReviewOrderText"];

        /// <summary>
        /// This tooltip key is separate from ResultsCDPageProfileInfoToolTip and
        /// ResultsPageProfileInfoToolTip above, so the review page can word it differently.
        /// </summary>
        public static string ReviewPageCDProfileInfoToolTip => LocalizationResourceManager.Instance["ReviewPageCDProfileInfoToolTip"];

        public static string ReviewPageHeaderLabel => LocalizationResourceManager.Instance["ReviewPageHeaderLabel"];

        /// <summary>
        /// Like every property in this part, this returns whatever the manager yields for the key
        /// under the current culture each time it is read.
        /// </summary>
        public static string ReviewPaymentText => LocalizationResourceManager.Instance["ReviewPaymentText"];
    }
}
