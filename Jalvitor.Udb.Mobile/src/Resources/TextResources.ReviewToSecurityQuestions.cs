/*
 * Exposes a block of localized strings as static read-only properties of TextResources, each of
 * which looks itself up by its own name. Every getter passes nameof of the property to the shared
 * ResourceManager and returns the GetString result unchanged, so the C# identifier and the
 * resource key are one and the same string. No value is stored by these properties: each read
 * performs a new lookup, and the only state they touch is the ResourceManager they all share. The
 * properties are independent of each other and can be read in any order.
 */
using System.Text;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// Text resources
    /// </summary>
    public sealed partial class TextResources
    {
		/// <summary>
		/// Pattern for every member below: nameof is resolved at compile time to the literal
		/// property name, here the text ReviewPersonalAffiliationsLabel, and that literal is the
		/// key passed to GetString. Renaming the property therefore renames the key it asks for, so
		/// the matching entry in the resource data has to change in step. A rename done by a
		/// refactoring tool updates the property and its nameof together but leaves the resource
		/// entry as it was.
		/// </summary>
		public static string ReviewPersonalAffiliationsLabel => ResourceManager.GetString( nameof( ReviewPersonalAffiliationsLabel ) );
		public static string ReviewPersonalAffiliationsNoneLabel => ResourceManager.GetString( nameof( ReviewPersonalAffiliationsNoneLabel ) );
		/// <summary>
		/// This name and the one two lines up are different keys to GetString, so they resolve to
		/// separate entries and can return different text; each is used exactly as spelled.
		/// </summary>
		public static string ReviewPersonalAffliliationsLabel => ResourceManager.GetString( nameof( ReviewPersonalAffliliationsLabel ) );
		public static string ReviewPhoneNumberLabel => ResourceManager.GetString( nameof( ReviewPhoneNumberLabel ) );
		public static string ReviewPortfolioAllocationLabel => ResourceManager.GetString( nameof( ReviewPortfolioAllocationLabel ) );
		public static string ReviewPreviousEmploymentLabel => ResourceManager.GetString( nameof( ReviewPreviousEmploymentLabel ) );
		public static string ReviewPreviousOccupationLabel => ResourceManager.GetString( nameof( ReviewPreviousOccupationLabel ) );
		public static string ReviewPrimaryApplicantLabel => ResourceManager.GetString( nameof( ReviewPrimaryApplicantLabel ) );
		public static string ReviewPrimarySourceFundsLabel => ResourceManager.GetString( nameof( ReviewPrimarySourceFundsLabel ) );
		/// <summary>
		/// There is no backing field, so each read of a property like this one calls GetString
		/// again rather than returning a remembered string. A caller that needs the same text many
		/// times, for example while building a list, can read it once into a local.
		/// </summary>
		public static string ReviewProgressLoaderDescription => ResourceManager.GetString( nameof( ReviewProgressLoaderDescription ) );
		public static string ReviewProgressLoaderTitle => ResourceManager.GetString( nameof( ReviewProgressLoaderTitle ) );
		public static string ReviewPromoCodeLabel => ResourceManager.GetString( nameof( ReviewPromoCodeLabel ) );
		public static string ReviewRecommendedPortfolioLabel => ResourceManager.GetString( nameof( ReviewRecommendedPortfolioLabel ) );
		public static string ReviewRiskPreferenceLabel => ResourceManager.GetString( nameof( ReviewRiskPreferenceLabel ) );
		public static string ReviewRiskRewardTradeOffLabel => ResourceManager.GetString( nameof( ReviewRiskRewardTradeOffLabel ) );
		public static string ReviewRiskToleranceLabel => ResourceManager.GetString( nameof( ReviewRiskToleranceLabel ) );
		public static string ReviewSocialSecurityLabel => ResourceManager.GetString( nameof( ReviewSocialSecurityLabel ) );
		public static string ReviewStockExperienceLabel => ResourceManager.GetString( nameof( ReviewStockExperienceLabel ) );
		public static string ReviewTaxBracketLabel => ResourceManager.GetString( nameof( ReviewTaxBracketLabel ) );
		/// <summary>
		/// No formatting is applied by these getters, and none of them takes arguments. If an entry
		/// contains placeholders, the caller must pass the returned string to string.Format itself.
		/// </summary>
		public static string ReviewText => ResourceManager.GetString( nameof( ReviewText ) );
		public static string ReviewTimeHorizonLabel => ResourceManager.GetString( nameof( ReviewTimeHorizonLabel ) );
		public static string ReviewTitlePage => ResourceManager.GetString( nameof( ReviewTitlePage ) );
		public static string ReviewTotalNetWorthLabel => ResourceManager.GetString( nameof( ReviewTotalNetWorthLabel ) );
		public static string ReviewYearlyExpenses => ResourceManager.GetString( nameof( ReviewYearlyExpenses ) );
		/// <summary>
		/// Every property, whatever its subject, goes through the same single-argument GetString
		/// call. Which text comes back for a given culture therefore depends entirely on the
		/// ResourceManager and the resource data, not on anything in these getters.
		/// </summary>
		public static string RhodeIslandText => ResourceManager.GetString( nameof( RhodeIslandText ) );
		/// <summary>
		/// The RIA-prefixed properties keep the prefix and casing exactly as written, and the
		/// lookup receives that exact spelling. RiaDetailsAccountTabEmptyText further down is cased
		/// differently from its neighbours, and it is that mixed-case text which is sent as the
		/// key.
		/// </summary>
		public static string RIAAccountTabTooltipDescriptionTitleText => ResourceManager.GetString( nameof( RIAAccountTabTooltipDescriptionTitleText ) );
		public static string RIAJalvitorAccountsText => ResourceManager.GetString( nameof( RIAJalvitorAccountsText ) );
		public static string RIACanActIndependentlyText => ResourceManager.GetString( nameof( RIACanActIndependentlyText ) );
		public static string RIACashTooltipDescriptionTitleText => ResourceManager.GetString( nameof( RIACashTooltipDescriptionTitleText ) );
		public static string RIAConfirmationsText => ResourceManager.GetString( nameof( RIAConfirmationsText ) );
		public static string RIAContactAdvisorMessage => ResourceManager.GetString( nameof( RIAContactAdvisorMessage ) );
		public static string RIAContactAdvisorTitle => ResourceManager.GetString( nameof( RIAContactAdvisorTitle ) );
		public static string RiaDetailsAccountTabEmptyText => ResourceManager.GetString( nameof( RiaDetailsAccountTabEmptyText ) );
		public static string RIADocumentsReceivedText => ResourceManager.GetString( nameof( RIADocumentsReceivedText ) );
		/// <summary>
		/// Digits inside names such as these stay in the key as written. The two entries are
		/// unrelated lookups rather than one indexed value, so a third one would need a new
		/// property and its own resource entry.
		/// </summary>
		public static string RIAFAB1Text => ResourceManager.GetString( nameof( RIAFAB1Text ) );
		public static string RIAFAB2Text => ResourceManager.GetString( nameof( RIAFAB2Text ) );
		public static string RIANonJalvitorAccountsText => ResourceManager.GetString( nameof( RIANonJalvitorAccountsText ) );
		public static string RIAPhoneNumberText => ResourceManager.GetString( nameof( RIAPhoneNumberText ) );
		public static string RIATaxFormsAndStatementsText => ResourceManager.GetString( nameof( RIATaxFormsAndStatementsText ) );
		public static string RIATaxNamesText => ResourceManager.GetString( nameof( RIATaxNamesText ) );
		/// <summary>
		/// Tiles are numbered only through the property names, and no member here takes a tile
		/// index. Code that chooses a tile's text from a number has to map that number to one of
		/// these properties itself.
		/// </summary>
		public static string RIATile1EmptyText => ResourceManager.GetString( nameof( RIATile1EmptyText ) );
		public static string RIATile1Title => ResourceManager.GetString( nameof( RIATile1Title ) );
		public static string RIATile2EmptyText => ResourceManager.GetString( nameof( RIATile2EmptyText ) );
		public static string RIATile2Title => ResourceManager.GetString( nameof( RIATile2Title ) );
		public static string RIATile3Title => ResourceManager.GetString( nameof( RIATile3Title ) );
		public static string RIATile4EmptyText => ResourceManager.GetString( nameof( RIATile4EmptyText ) );
		public static string RIATile4Title => ResourceManager.GetString( nameof( RIATile4Title ) );
		public static string RIATile5EmptyText => ResourceManager.GetString( nameof( RIATile5EmptyText ) );
		public static string RIATile5Title => ResourceManager.GetString( nameof( RIATile5Title ) );
		public static string RIATile6EmptyText => ResourceManager.GetString( nameof( RIATile6EmptyText ) );
		public static string RIATile6Title => ResourceManager.GetString( nameof( RIATile6Title ) );
		public static string RIATile7EmptyText => ResourceManager.GetString( nameof( RIATile7EmptyText ) );
		public static string RIATile7Title => ResourceManager.GetString( nameof( RIATile7Title ) );
		/// <summary>
		/// The three common footers are separate properties with consecutive numeric suffixes. A
		/// caller that shows all three reads them one after another, and each read is its own
		/// lookup.
		/// </summary>
		public static string RIATilesCommonFooter1 => ResourceManager.GetString( nameof( RIATilesCommonFooter1 ) );
		public static string RIATilesCommonFooter2 => ResourceManager.GetString( nameof( RIATilesCommonFooter2 ) );
		public static string RIATilesCommonFooter3 => ResourceManager.GetString( nameof( RIATilesCommonFooter3 ) );
		/// <summary>
		/// RIAZeroStateTitle and RIAZeroStateTitleText a few lines down are separate keys and may
		/// carry different text, so choosing one over the other changes which entry is shown.
		/// </summary>
		public static string RIAZeroStateDescription => ResourceManager.GetString( nameof( RIAZeroStateDescription ) );
		public static string RIAZeroStateMessage => ResourceManager.GetString( nameof( RIAZeroStateMessage ) );
		public static string RIAZeroStateSettingsButton => ResourceManager.GetString( nameof( RIAZeroStateSettingsButton ) );
		public static string RIAZeroStateTitle => ResourceManager.GetString( nameof( RIAZeroStateTitle ) );
		public static string RIAZeroStateTitleText => ResourceManager.GetString( nameof( RIAZeroStateTitleText ) );
		public static string RightsReservedText => ResourceManager.GetString( nameof( RightsReservedText ) );
		/// <summary>
		/// The risk-level names come back as display text only. Nothing here maps them to an enum,
		/// a number or an ordering, so any ranking between them lives in the code that decides
		/// which property to read.
		/// </summary>
		public static string RiskLevelAggressiveText => ResourceManager.GetString( nameof( RiskLevelAggressiveText ) );
		public static string RiskLevelAllCashText => ResourceManager.GetString( nameof( RiskLevelAllCashText ) );
		public static string RiskLevelConservativeText => ResourceManager.GetString( nameof( RiskLevelConservativeText ) );
		public static string RiskLevelErrorText => ResourceManager.GetString( nameof( RiskLevelErrorText ) );
		public static string RiskLevelModerateText => ResourceManager.GetString( nameof( RiskLevelModerateText ) );
		public static string RiskLevelVeryAggressiveText => ResourceManager.GetString( nameof( RiskLevelVeryAggressiveText ) );
		public static string RiskLevelVeryConservativeText => ResourceManager.GetString( nameof( RiskLevelVeryConservativeText ) );
		public static string RiskQuestionNextButtonLabel => ResourceManager.GetString( nameof( RiskQuestionNextButtonLabel ) );
		public static string RiskQuestionPageTitle => ResourceManager.GetString( nameof( RiskQuestionPageTitle ) );
		/// <summary>
		/// The RiskTolerance set uses keys distinct from the RiskLevel set above. Two screens
		/// showing a similar idea can read differently if their resource entries differ.
		/// </summary>
		public static string RiskToleranceAggressive => ResourceManager.GetString( nameof( RiskToleranceAggressive ) );
		public static string RiskToleranceDescription => ResourceManager.GetString( nameof( RiskToleranceDescription ) );
		public static string RiskToleranceDescriptionText => ResourceManager.GetString( nameof( RiskToleranceDescriptionText ) );
		public static string RiskToleranceLow => ResourceManager.GetString( nameof( RiskToleranceLow ) );
		public static string RiskToleranceModerate => ResourceManager.GetString( nameof( RiskToleranceModerate ) );
		public static string RiskToleranceRequiredErrorPlaceholder => ResourceManager.GetString( nameof( RiskToleranceRequiredErrorPlaceholder ) );
		public static string RiskToleranceSpeculative => ResourceManager.GetString( nameof( RiskToleranceSpeculative ) );
		public static string RiskToleranceTitle => ResourceManager.GetString( nameof( RiskToleranceTitle ) );
		public static string RMDTitleText => ResourceManager.GetString( nameof( RMDTitleText ) );
		public static string RothIRAAccountDescription => ResourceManager.GetString( nameof( RothIRAAccountDescription ) );
		public static string RothIRAAccountLabel => ResourceManager.GetString( nameof( RothIRAAccountLabel ) );
		public static string RothIRALabel => ResourceManager.GetString( nameof( RothIRALabel ) );
		public static string RoutingNumberText => ResourceManager.GetString( nameof( RoutingNumberText ) );
		public static string SameAsMailing => ResourceManager.GetString( nameof( SameAsMailing ) );
		public static string SaveAdditionalPersonalInfoText => ResourceManager.GetString( nameof( SaveAdditionalPersonalInfoText ) );
		public static string SaveAndDeleteText => ResourceManager.GetString( nameof( SaveAndDeleteText ) );
		public static string SaveCDLaterSecondaryCommandLabel => ResourceManager.GetString( nameof( SaveCDLaterSecondaryCommandLabel ) );
		public static string SaveChangesText => ResourceManager.GetString( nameof( SaveChangesText ) );
		public static string SaveLaterDescriptionLabel => ResourceManager.GetString( nameof( SaveLaterDescriptionLabel ) );
		public static string SaveLaterErrorMessage => ResourceManager.GetString( nameof( SaveLaterErrorMessage ) );
		public static string SaveLaterMitekDescriptionLabel => ResourceManager.GetString( nameof( SaveLaterMitekDescriptionLabel ) );
		/// <summary>
		/// Primary and secondary command labels are independent lookups. Which button shows which
		/// label is decided by the code reading these properties, not here.
		/// </summary>
		public static string SaveLaterPrimaryCommandLabel => ResourceManager.GetString( nameof( SaveLaterPrimaryCommandLabel ) );
		public static string SaveLaterSecondaryCommandLabel => ResourceManager.GetString( nameof( SaveLaterSecondaryCommandLabel ) );
		public static string SaveLaterTitleLabel => ResourceManager.GetString( nameof( SaveLaterTitleLabel ) );
		public static string SaveText => ResourceManager.GetString( nameof( SaveText ) );
		public static string SaveTitle => ResourceManager.GetString( nameof( SaveTitle ) );
		/// <summary>
		/// Saving, Savings and SavingsText are three different keys, so the word shown depends on
		/// which of them a screen reads.
		/// </summary>
		public static string Saving => ResourceManager.GetString( nameof( Saving ) );
		public static string SavingAndInvestDetailTitleLabel => ResourceManager.GetString( nameof( SavingAndInvestDetailTitleLabel ) );
		public static string SavingDescriptionLabel => ResourceManager.GetString( nameof( SavingDescriptionLabel ) );
		public static string SavingDescriptionLabelWithAccounts => ResourceManager.GetString( nameof( SavingDescriptionLabelWithAccounts ) );
		public static string SavingNoAccountsRecommendAccounts => ResourceManager.GetString( nameof( SavingNoAccountsRecommendAccounts ) );
		public static string Savings => ResourceManager.GetString( nameof( Savings ) );
		public static string SavingsNoAccountsCertificate => ResourceManager.GetString( nameof( SavingsNoAccountsCertificate ) );
		public static string SavingsNoAccountsLinkAccount => ResourceManager.GetString( nameof( SavingsNoAccountsLinkAccount ) );
		public static string SavingsNoAccountsMoneyMarket => ResourceManager.GetString( nameof( SavingsNoAccountsMoneyMarket ) );
		public static string SavingsNoAccountsSavings => ResourceManager.GetString( nameof( SavingsNoAccountsSavings ) );
		public static string SavingsNoAccountsTitleLabel => ResourceManager.GetString( nameof( SavingsNoAccountsTitleLabel ) );
		public static string SavingsText => ResourceManager.GetString( nameof( SavingsText ) );
		public static string SavingTitleLabel => ResourceManager.GetString( nameof( SavingTitleLabel ) );
		public static string ScheduledDetailsTitle => ResourceManager.GetString( nameof( ScheduledDetailsTitle ) );
		public static string ScheduledPaymentsBorrowEmptyStateText => ResourceManager.GetString( nameof( ScheduledPaymentsBorrowEmptyStateText ) );
		/// <summary>
		/// Although the name ends in Key, this is read like every other property. The returned
		/// value is the resource text stored under the name ScheduledPaymentsKey, not the name
		/// itself; the same holds for ScheduledTravelKey below.
		/// </summary>
		public static string ScheduledPaymentsKey => ResourceManager.GetString( nameof( ScheduledPaymentsKey ) );
		public static string ScheduledPaymentsTransactionsTileTitle => ResourceManager.GetString( nameof( ScheduledPaymentsTransactionsTileTitle ) );
		public static string ScheduledPaymentTitle => ResourceManager.GetString( nameof( ScheduledPaymentTitle ) );
		public static string ScheduledTransactionsTileTitle => ResourceManager.GetString( nameof( ScheduledTransactionsTileTitle ) );
		public static string ScheduledTravelKey => ResourceManager.GetString( nameof( ScheduledTravelKey ) );
		/// <summary>
		/// The ScheduleTrave-prefixed properties form their own key group, separate from the
		/// ScheduleTravel-prefixed ones further down. Each is looked up under its exact spelling,
		/// so entries for one group are not found through the other.
		/// </summary>
		public static string ScheduleTraveContentSubtitle => ResourceManager.GetString( nameof( ScheduleTraveContentSubtitle ) );
		public static string ScheduleTraveContentTitle => ResourceManager.GetString( nameof( ScheduleTraveContentTitle ) );
		public static string ScheduleTraveDestinationErrorText => ResourceManager.GetString( nameof( ScheduleTraveDestinationErrorText ) );
		public static string ScheduleTraveDestinationTitle => ResourceManager.GetString( nameof( ScheduleTraveDestinationTitle ) );
		public static string ScheduleTraveListEmptyContent => ResourceManager.GetString( nameof( ScheduleTraveListEmptyContent ) );
		public static string ScheduleTravelSubmittedSubtitleText => ResourceManager.GetString( nameof( ScheduleTravelSubmittedSubtitleText ) );
		public static string ScheduleTravelSubmittedTitleText => ResourceManager.GetString( nameof( ScheduleTravelSubmittedTitleText ) );
		public static string ScheduleTravelTitle => ResourceManager.GetString( nameof( ScheduleTravelTitle ) );
		/// <summary>
		/// After the SDT prefix, these names mix capitalised and lower-case words, as in
		/// SDTdefaultSecondaryApplicantValue. The key sent to GetString is that exact mixed-case
		/// text.
		/// </summary>
		public static string SDTAccountCustomer => ResourceManager.GetString( nameof( SDTAccountCustomer ) );
		public static string SDTAccountValue => ResourceManager.GetString( nameof( SDTAccountValue ) );
		public static string SDTApplyNowText => ResourceManager.GetString( nameof( SDTApplyNowText ) );
		public static string SDTCancelText => ResourceManager.GetString( nameof( SDTCancelText ) );
		public static string SDTdefaultSecondaryApplicantValue => ResourceManager.GetString( nameof( SDTdefaultSecondaryApplicantValue ) );
		public static string SDTDocumentUpload => ResourceManager.GetString( nameof( SDTDocumentUpload ) );
		public static string SDTmanagedPortfolioValue => ResourceManager.GetString( nameof( SDTmanagedPortfolioValue ) );
		public static string SDTnotStartedValue => ResourceManager.GetString( nameof( SDTnotStartedValue ) );
		public static string SDTScheduledTransferErrorMessageText => ResourceManager.GetString( nameof( SDTScheduledTransferErrorMessageText ) );
		public static string SDTsecondaryValue => ResourceManager.GetString( nameof( SDTsecondaryValue ) );
		public static string SDTSelectProduct => ResourceManager.GetString( nameof( SDTSelectProduct ) );
		public static string SDTSubmitButtonText => ResourceManager.GetString( nameof( SDTSubmitButtonText ) );
		public static string SDTtargetAmountValue => ResourceManager.GetString( nameof( SDTtargetAmountValue ) );
		public static string SDTtradingValue => ResourceManager.GetString( nameof( SDTtradingValue ) );
		public static string SearchAndTradeText => ResourceManager.GetString( nameof( SearchAndTradeText ) );
		public static string SearchEmptyStateLbl => ResourceManager.GetString( nameof( SearchEmptyStateLbl ) );
		public static string SearchForStocksText => ResourceManager.GetString( nameof( SearchForStocksText ) );
		public static string SearchIncomeSourceText => ResourceManager.GetString( nameof( SearchIncomeSourceText ) );
		/// <summary>
		/// The search-recipient strings are split into button, tooltip, title and description
		/// properties. Each is fetched on its own, so a screen that shows the first and second
		/// tooltips in turn performs one lookup per tooltip at the moment it reads it.
		/// </summary>
		public static string SearchRecipientAddManuallyButton => ResourceManager.GetString( nameof( SearchRecipientAddManuallyButton ) );
		public static string SearchRecipientFirstTooltip => ResourceManager.GetString( nameof( SearchRecipientFirstTooltip ) );
		public static string SearchRecipientRecipientNotFound => ResourceManager.GetString( nameof( SearchRecipientRecipientNotFound ) );
		public static string SearchRecipientsDescription => ResourceManager.GetString( nameof( SearchRecipientsDescription ) );
		public static string SearchRecipientSecondTooltip => ResourceManager.GetString( nameof( SearchRecipientSecondTooltip ) );
		public static string SearchRecipientSecondTooltipDescription => ResourceManager.GetString( nameof( SearchRecipientSecondTooltipDescription ) );
		public static string SearchRecipientsTitle => ResourceManager.GetString( nameof( SearchRecipientsTitle ) );
		public static string SearchStocksPlaceholder => ResourceManager.GetString( nameof( SearchStocksPlaceholder ) );
		public static string SearchSymbolOrCompanyNameText => ResourceManager.GetString( nameof( SearchSymbolOrCompanyNameText ) );
		public static string SearchText => ResourceManager.GetString( nameof( SearchText ) );
		public static string SearchTransactions => ResourceManager.GetString( nameof( SearchTransactions ) );
		public static string SecondDepositAmountText => ResourceManager.GetString( nameof( SecondDepositAmountText ) );
		/// <summary>
		/// Because the getters pass the lookup result straight through, whatever GetString returns
		/// for a key with no entry reaches the caller untouched. No fallback text or empty-string
		/// substitution is applied here.
		/// </summary>
		public static string SecureConnectionWithYourBank => ResourceManager.GetString( nameof( SecureConnectionWithYourBank ) );
		public static string SecureMessageTextIV => ResourceManager.GetString( nameof( SecureMessageTextIV ) );
		public static string SecurityAnswerErrorMessage => ResourceManager.GetString( nameof( SecurityAnswerErrorMessage ) );
		public static string SecurityFreezeThirdPartyPhoneNumber => ResourceManager.GetString( nameof( SecurityFreezeThirdPartyPhoneNumber ) );
		public static string SecurityQuestionAttemptsText => ResourceManager.GetString( nameof( SecurityQuestionAttemptsText ) );
		public static string SecurityQuestionDropDownInputTitle => ResourceManager.GetString( nameof( SecurityQuestionDropDownInputTitle ) );
		public static string SecurityQuestionsAnswerPlaceholderText => ResourceManager.GetString( nameof( SecurityQuestionsAnswerPlaceholderText ) );
		/// <summary>
		/// The three display-sheet titles are numbered 1 to 3 in their names only. Selecting a
		/// title by position means choosing among these properties in calling code.
		/// </summary>
		public static string SecurityQuestionsDisplaySheetTitleText1 => ResourceManager.GetString( nameof( SecurityQuestionsDisplaySheetTitleText1 ) );
		public static string SecurityQuestionsDisplaySheetTitleText2 => ResourceManager.GetString( nameof( SecurityQuestionsDisplaySheetTitleText2 ) );
		public static string SecurityQuestionsDisplaySheetTitleText3 => ResourceManager.GetString( nameof( SecurityQuestionsDisplaySheetTitleText3 ) );
		/// <summary>
		/// A new string is added by writing a property in this same shape plus an entry with the
		/// identical name in the resource data. The property compiles without the entry existing,
		/// so only a runtime read shows whether the two names match.
		/// </summary>
		public static string SecurityQuestionsDropDownText => ResourceManager.GetString( nameof( SecurityQuestionsDropDownText ) );
    }
}
