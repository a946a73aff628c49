/*
 * Maps each named UI text to a lookup in one lazily built ResourceManager over this assembly's
 * embedded resources. ResourceManager and Culture are the state shared across the class: the other
 * partial pieces and UDBTexts look their strings up through these two members and keep no copies
 * of their own. Every property read makes a fresh GetString call with whatever Culture is set at
 * that moment, so assigning Culture before reading a property selects the language, and a string
 * read earlier is not refreshed. The properties here use string literals as keys, and each returns
 * null for a name the store lacks.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The strongly-typed resource class the TextResources pieces read through: each text is the entry
    /// of its own name in ResourceManager, in Culture (the current UI culture when Culture is null).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// Backing field for ResourceManager. It stays null until that property is first read and
        /// afterwards holds the instance reused for every later lookup. Nothing else assigns it, so
        /// all texts share one instance and the resource sets that instance has already loaded.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The instance is created on first read rather than when the class loads, so no resources
        /// are opened until some text is requested.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals is a plain reference test that no overloaded operator can
                // change. It is true only while the field has never been assigned.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The first argument is the base name. It must equal the manifest name of the
                    // embedded neutral resources in this class's assembly, and satellite
                    // assemblies for other cultures are located under the same name. If no
                    // resources match it, GetString throws MissingManifestResourceException
                    // instead of returning null, so renaming the namespace or moving the resources
                    // means changing this string to match.
                    resourceMan = new global::System.Resources.ResourceManager("Jalvitor.Udb.Mobile.Resources.AppResources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Any code in the assembly can set this, and the change applies to every later lookup in
        /// every piece at once. A culture without an entry falls back through its parent cultures
        /// to the neutral resources, entry by entry. For example, with fr-CA set, a name missing
        /// from fr-CA is sought in fr and then in the neutral set before null is returned.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property from here on passes its key as a string literal equal to its own name. The
        /// literal, not the property name, is what gets looked up. Renaming a property leaves its
        /// lookup unchanged, but editing a literal makes the property miss its entry and return
        /// null unless the stored entry is renamed to match.
        /// </summary>
        internal static string EnrollmentFooter_DescriptionLabel => ResourceManager.GetString("EnrollmentFooter_DescriptionLabel", Culture);
        internal static string EnrollmentFooter_DialogCancelButtonLabel => ResourceManager.GetString("EnrollmentFooter_DialogCancelButtonLabel", Culture);
        internal static string EnrollmentFooter_DialogContinueButtonLabel => ResourceManager.GetString("EnrollmentFooter_DialogContinueButtonLabel", Culture);
        internal static string EnrollmentFooter_DialogMessage => ResourceManager.GetString("EnrollmentFooter_DialogMessage", Culture);
        internal static string EnrollmentFooter_DialogTitle => ResourceManager.GetString("EnrollmentFooter_DialogTitle", Culture);
        internal static string EnrollmentFooter_FinraLabel => ResourceManager.GetString("EnrollmentFooter_FinraLabel", Culture);
        internal static string EnrollmentFooter_InvestAdvisoryLabel => ResourceManager.GetString("EnrollmentFooter_InvestAdvisoryLabel", Culture);
        internal static string EnrollmentFooter_JalvitorIncLabel => ResourceManager.GetString("EnrollmentFooter_JalvitorIncLabel", Culture);
        /// <summary>
        /// This key and the one above differ only by their suffix. They are separate entries, so
        /// the presence of one says nothing about the other.
        /// </summary>
        internal static string EnrollmentFooter_JalvitorIncLabel_Text => ResourceManager.GetString("EnrollmentFooter_JalvitorIncLabel_Text", Culture);
        internal static string EnrollmentFooter_Label => ResourceManager.GetString("EnrollmentFooter_Label", Culture);
        internal static string EnrollmentFooter_MSecuritiesLabel => ResourceManager.GetString("EnrollmentFooter_MSecuritiesLabel", Culture);
        internal static string EnrollmentFooter_MoreInfoLabel => ResourceManager.GetString("EnrollmentFooter_MoreInfoLabel", Culture);
        internal static string EnrollmentFooter_OptionDescriptionLabel => ResourceManager.GetString("EnrollmentFooter_OptionDescriptionLabel", Culture);
        internal static string EnrollmentFooter_OptionsAndMarginLabel => ResourceManager.GetString("EnrollmentFooter_OptionsAndMarginLabel", Culture);
        /// <summary>
        /// Values read by the URL- and dial-named keys are returned exactly as stored. Nothing in
        /// this class checks that a value is a well-formed address or number, and a missing entry
        /// comes back as null like any other.
        /// </summary>
        internal static string EnrollmentFooter_OptionsURLInfo => ResourceManager.GetString("EnrollmentFooter_OptionsURLInfo", Culture);
        internal static string EnrollmentFooter_PhoneNumberDial => ResourceManager.GetString("EnrollmentFooter_PhoneNumberDial", Culture);
        internal static string EnrollmentFooter_SecuirtyURLInfo => ResourceManager.GetString("EnrollmentFooter_SecuirtyURLInfo", Culture);
        internal static string EnrollmentFooter_SecurityLabel => ResourceManager.GetString("EnrollmentFooter_SecurityLabel", Culture);
        internal static string EnrollmentFooter_SipcLabel => ResourceManager.GetString("EnrollmentFooter_SipcLabel", Culture);
        internal static string EnrollmentFooter_SlashLabel => ResourceManager.GetString("EnrollmentFooter_SlashLabel", Culture);
        internal static string EnrollmentFooter_URLFinra => ResourceManager.GetString("EnrollmentFooter_URLFinra", Culture);
        internal static string EnrollmentFooter_URLMoreInfo => ResourceManager.GetString("EnrollmentFooter_URLMoreInfo", Culture);
        internal static string EnrollmentFooter_URLSipc => ResourceManager.GetString("EnrollmentFooter_URLSipc", Culture);
        /// <summary>
        /// The Enrollment_ prefix and the EnrollmentFooter_ prefix above are distinct names in the
        /// store. IgnoreCase is never set on the ResourceManager, so keys are compared with case
        /// and spelling exactly as written.
        /// </summary>
        internal static string Enrollment_GenericErrorPageContent => ResourceManager.GetString("Enrollment_GenericErrorPageContent", Culture);
        internal static string Enrollment_JointErrorPageContent => ResourceManager.GetString("Enrollment_JointErrorPageContent", Culture);
        internal static string Enrollment_JointErrorPageTitle => ResourceManager.GetString("Enrollment_JointErrorPageTitle", Culture);
        internal static string Enrollment_OptionLinkLabel => ResourceManager.GetString("Enrollment_OptionLinkLabel", Culture);
        internal static string Enrollment_OptionsFooterLabel => ResourceManager.GetString("Enrollment_OptionsFooterLabel", Culture);
        /// <summary>
        /// EnterAmount and EnterAnAmount, like any two keys here, are unrelated entries. If one is
        /// missing it reads null and does not borrow the other's text.
        /// </summary>
        internal static string EnterAmount => ResourceManager.GetString("EnterAmount", Culture);
        internal static string EnterAnAmount => ResourceManager.GetString("EnterAnAmount", Culture);
        internal static string EnterCorrectCodePopUpText => ResourceManager.GetString("EnterCorrectCodePopUpText", Culture);
        internal static string EnterEmail => ResourceManager.GetString("EnterEmail", Culture);
        internal static string EnterNumberPayments => ResourceManager.GetString("EnterNumberPayments", Culture);
        internal static string EnterUsernameErrorText => ResourceManager.GetString("EnterUsernameErrorText", Culture);
        internal static string EnterYour => ResourceManager.GetString("EnterYour", Culture);
        internal static string EnteraDepositAmountErrorText => ResourceManager.GetString("EnteraDepositAmountErrorText", Culture);
        internal static string EnvironmentText => ResourceManager.GetString("EnvironmentText", Culture);
        internal static string ErrorAccountNumberText => ResourceManager.GetString("ErrorAccountNumberText", Culture);
        internal static string ErrorAnswerSecurityQuestionText => ResourceManager.GetString("ErrorAnswerSecurityQuestionText", Culture);
        /// <summary>
        /// The digit is fixed in the key name only. This class derives nothing from it and
        /// substitutes no value into the stored text.
        /// </summary>
        internal static string ErrorAtLeast6Characters => ResourceManager.GetString("ErrorAtLeast6Characters", Culture);
        internal static string ErrorCategory => ResourceManager.GetString("ErrorCategory", Culture);
        internal static string ErrorDescriptionText => ResourceManager.GetString("ErrorDescriptionText", Culture);
        internal static string ErrorFederalTaxesText => ResourceManager.GetString("ErrorFederalTaxesText", Culture);
        internal static string ErrorInvalidCharacters => ResourceManager.GetString("ErrorInvalidCharacters", Culture);
        internal static string ErrorLoginBiometricsText => ResourceManager.GetString("ErrorLoginBiometricsText", Culture);
        internal static string ErrorMessageCurrentPassword => ResourceManager.GetString("ErrorMessageCurrentPassword", Culture);
        internal static string ErrorOldPasswordValidation => ResourceManager.GetString("ErrorOldPasswordValidation", Culture);
        internal static string ErrorPasswordConfirmText => ResourceManager.GetString("ErrorPasswordConfirmText", Culture);
        internal static string ErrorRoutingNumberText => ResourceManager.GetString("ErrorRoutingNumberText", Culture);
        internal static string ErrorStateTaxesText => ResourceManager.GetString("ErrorStateTaxesText", Culture);
        /// <summary>
        /// ErrorText and ErrorTitleText are two separate entries. Reading one does not load or
        /// check the other.
        /// </summary>
        internal static string ErrorText => ResourceManager.GetString("ErrorText", Culture);
        internal static string ErrorTitleText => ResourceManager.GetString("ErrorTitleText", Culture);
        internal static string EscrowBalanceLabel => ResourceManager.GetString("EscrowBalanceLabel", Culture);
        internal static string EscrowDetailsKey => ResourceManager.GetString("EscrowDetailsKey", Culture);
        internal static string EscrowDetailsTitle => ResourceManager.GetString("EscrowDetailsTitle", Culture);
        internal static string EstimatedCostText => ResourceManager.GetString("EstimatedCostText", Culture);
        internal static string EstimatedCostTooltipText => ResourceManager.GetString("EstimatedCostTooltipText", Culture);
        internal static string EstimatedGainText => ResourceManager.GetString("EstimatedGainText", Culture);
        internal static string EstimatedGainTooltipText => ResourceManager.GetString("EstimatedGainTooltipText", Culture);
        internal static string EstimatedSellPriceText => ResourceManager.GetString("EstimatedSellPriceText", Culture);
        internal static string Event => ResourceManager.GetString("Event", Culture);
        /// <summary>
        /// For this and the other interval labels that follow, the number exists only in the key
        /// and the stored text. Nothing here formats a count into a shared string, so each interval
        /// needs its own entry.
        /// </summary>
        internal static string Every2WeeksText => ResourceManager.GetString("Every2WeeksText", Culture);
        internal static string Every3MonthsText => ResourceManager.GetString("Every3MonthsText", Culture);
        internal static string Every6MonthsText => ResourceManager.GetString("Every6MonthsText", Culture);
        internal static string EveryWeeksText => ResourceManager.GetString("EveryWeeksText", Culture);
        internal static string ExceededAttemptsAuthPasswordText => ResourceManager.GetString("ExceededAttemptsAuthPasswordText", Culture);
        internal static string Excellent => ResourceManager.GetString("Excellent", Culture);
        internal static string ExchangeAgreementsText => ResourceManager.GetString("ExchangeAgreementsText", Culture);
        internal static string ExchangeText => ResourceManager.GetString("ExchangeText", Culture);
        internal static string ExistingCustomerHeaderText => ResourceManager.GetString("ExistingCustomerHeaderText", Culture);
        internal static string ExistingCustomerInformationMismatchTitle => ResourceManager.GetString("ExistingCustomerInformationMismatchTitle", Culture);
        internal static string ExistingCustomerInformationUnmatchText => ResourceManager.GetString("ExistingCustomerInformationUnmatchText", Culture);
        internal static string ExistingCustomerSecureConnectionText => ResourceManager.GetString("ExistingCustomerSecureConnectionText", Culture);
        internal static string ExistingCustomerSubHeaderText => ResourceManager.GetString("ExistingCustomerSubHeaderText", Culture);
        internal static string ExistingCustomerToolTipLabelText => ResourceManager.GetString("ExistingCustomerToolTipLabelText", Culture);
        internal static string ExistingCustomerToolTipText => ResourceManager.GetString("ExistingCustomerToolTipText", Culture);
        internal static string Exit => ResourceManager.GetString("Exit", Culture);
        internal static string ExitButtonText => ResourceManager.GetString("ExitButtonText", Culture);
        internal static string ExitConfirmationText => ResourceManager.GetString("ExitConfirmationText", Culture);
        internal static string ExitConfirmationTitle => ResourceManager.GetString("ExitConfirmationTitle", Culture);
        internal static string ExitFiltersText => ResourceManager.GetString("ExitFiltersText", Culture);
        /// <summary>
        /// Each confirmation dialog keeps its title, description, Yes and No as four separate keys.
        /// If only some are stored, the rest read null independently.
        /// </summary>
        internal static string ExitPaymentNo => ResourceManager.GetString("ExitPaymentNo", Culture);
        internal static string ExitPaymentSetupDescription => ResourceManager.GetString("ExitPaymentSetupDescription", Culture);
        internal static string ExitPaymentSetupTitle => ResourceManager.GetString("ExitPaymentSetupTitle", Culture);
        internal static string ExitPaymentYes => ResourceManager.GetString("ExitPaymentYes", Culture);
        internal static string ExitQuestionaireText => ResourceManager.GetString("ExitQuestionaireText", Culture);
        internal static string ExitReplaceCardDescription => ResourceManager.GetString("ExitReplaceCardDescription", Culture);
        internal static string ExitReplaceCardNo => ResourceManager.GetString("ExitReplaceCardNo", Culture);
        internal static string ExitReplaceCardTitle => ResourceManager.GetString("ExitReplaceCardTitle", Culture);
        internal static string ExitReplaceCardYes => ResourceManager.GetString("ExitReplaceCardYes", Culture);
        internal static string ExitToBankText => ResourceManager.GetString("ExitToBankText", Culture);
        internal static string ExitTransferNo => ResourceManager.GetString("ExitTransferNo", Culture);
        internal static string ExitTransferSetupDescription => ResourceManager.GetString("ExitTransferSetupDescription", Culture);
        internal static string ExitTransferSetupTitle => ResourceManager.GetString("ExitTransferSetupTitle", Culture);
        internal static string ExitTransferYes => ResourceManager.GetString("ExitTransferYes", Culture);
        internal static string ExitWithoutSaveMessageText => ResourceManager.GetString("ExitWithoutSaveMessageText", Culture);
        internal static string ExitWithoutSaveTitleText => ResourceManager.GetString("ExitWithoutSaveTitleText", Culture);
        internal static string ExpandFooterLabel => ResourceManager.GetString("ExpandFooterLabel", Culture);
        internal static string ExploreAccounts => ResourceManager.GetString("ExploreAccounts", Culture);
        internal static string ExploreButtonText => ResourceManager.GetString("ExploreButtonText", Culture);
        internal static string ExploreSpendingLabel => ResourceManager.GetString("ExploreSpendingLabel", Culture);
        internal static string ExtensionText => ResourceManager.GetString("ExtensionText", Culture);
        /// <summary>
        /// The Details key extends the one above it with a suffix, but it is a separate lookup. A
        /// missing details entry returns null even when the shorter key resolves.
        /// </summary>
        internal static string ExternalAccountVerificationBodyText => ResourceManager.GetString("ExternalAccountVerificationBodyText", Culture);
        internal static string ExternalAccountVerificationBodyTextDetails => ResourceManager.GetString("ExternalAccountVerificationBodyTextDetails", Culture);
        internal static string ExternalAccountVerificationHeadingText => ResourceManager.GetString("ExternalAccountVerificationHeadingText", Culture);
        internal static string ExternalAccountVerificationRemindLaterBtnText => ResourceManager.GetString("ExternalAccountVerificationRemindLaterBtnText", Culture);
        internal static string ExternalAccountVerificationVerifyBtnText => ResourceManager.GetString("ExternalAccountVerificationVerifyBtnText", Culture);
        internal static string ExternalAccountsKey => ResourceManager.GetString("ExternalAccountsKey", Culture);
        internal static string ExternalMessageText => ResourceManager.GetString("ExternalMessageText", Culture);
        internal static string ExternalNoteBoldText => ResourceManager.GetString("ExternalNoteBoldText", Culture);
        internal static string ExternalNoteText => ResourceManager.GetString("ExternalNoteText", Culture);
        internal static string ExtraBenefitsBody => ResourceManager.GetString("ExtraBenefitsBody", Culture);
        internal static string ExtraBenefitsTitle => ResourceManager.GetString("ExtraBenefitsTitle", Culture);
        /// <summary>
        /// This key is entirely in capitals, and case-sensitive lookup requires the stored entry to
        /// use the same case.
        /// </summary>
        internal static string FDICURL => ResourceManager.GetString("FDICURL", Culture);
        /// <summary>
        /// Each FI key must be written exactly as it appears in the store, spelling included. A key
        /// that differs in a single letter finds no entry and yields null rather than raising an
        /// error, so a mismatch shows up only as a missing text at run time.
        /// </summary>
        internal static string FIAboutAnualIncomeLabel => ResourceManager.GetString("FIAboutAnualIncomeLabel", Culture);
        internal static string FIAboutLiquidBondsLabel => ResourceManager.GetString("FIAboutLiquidBondsLabel", Culture);
        internal static string FIAboutLiquidCashLabel => ResourceManager.GetString("FIAboutLiquidCashLabel", Culture);
        internal static string FIAboutLiquidEFTsLabel => ResourceManager.GetString("FIAboutLiquidEFTsLabel", Culture);
        internal static string FIAboutLiquidInvalidStockLabel => ResourceManager.GetString("FIAboutLiquidInvalidStockLabel", Culture);
        internal static string FIAboutLiquidSavingsLabel => ResourceManager.GetString("FIAboutLiquidSavingsLabel", Culture);
        internal static string FIAboutLiquidShortTermLabel => ResourceManager.GetString("FIAboutLiquidShortTermLabel", Culture);
        internal static string FIAboutPageLiquidNetWorthExtensionLabel1 => ResourceManager.GetString("FIAboutPageLiquidNetWorthExtensionLabel1", Culture);
        internal static string FIAboutPageLiquidNetWorthInfoLabel => ResourceManager.GetString("FIAboutPageLiquidNetWorthInfoLabel", Culture);
        internal static string FIAboutPageLiquidNetWorthLabel => ResourceManager.GetString("FIAboutPageLiquidNetWorthLabel", Culture);
        internal static string FIAboutPagePrimarySorceOfFundsLabel => ResourceManager.GetString("FIAboutPagePrimarySorceOfFundsLabel", Culture);
        internal static string FIAboutPageTaxbracketLabel => ResourceManager.GetString("FIAboutPageTaxbracketLabel", Culture);
        internal static string FIAboutTotalNetWorthInfoLabel => ResourceManager.GetString("FIAboutTotalNetWorthInfoLabel", Culture);
        internal static string FIAboutTotalNetWorthLabel => ResourceManager.GetString("FIAboutTotalNetWorthLabel", Culture);
        internal static string FaceTouchIdBiometricHeaderText => ResourceManager.GetString("FaceTouchIdBiometricHeaderText", Culture);
        internal static string FaceTouchIdBiometricsDescriptionText => ResourceManager.GetString("FaceTouchIdBiometricsDescriptionText", Culture);
        internal static string FailedAttemptText => ResourceManager.GetString("FailedAttemptText", Culture);
        internal static string FailedAttemptTitle => ResourceManager.GetString("FailedAttemptTitle", Culture);
        internal static string FailedRegistrationText => ResourceManager.GetString("FailedRegistrationText", Culture);
        internal static string FailedToOpenBrowser => ResourceManager.GetString("FailedToOpenBrowser", Culture);
        internal static string FailurePageSubTitleText => ResourceManager.GetString("FailurePageSubTitleText", Culture);
        internal static string Fair => ResourceManager.GetString("Fair", Culture);
        internal static string FairCreditReportingActBold => ResourceManager.GetString("FairCreditReportingActBold", Culture);
        internal static string FairCreditReportingActContent => ResourceManager.GetString("FairCreditReportingActContent", Culture);
        internal static string FastLinkAccountLocked => ResourceManager.GetString("FastLinkAccountLocked", Culture);
        internal static string FastLinkAuthenticationRequired => ResourceManager.GetString("FastLinkAuthenticationRequired", Culture);
        internal static string FastLinkCredentialsUpdate => ResourceManager.GetString("FastLinkCredentialsUpdate", Culture);
        internal static string FastLinkIncorrectCredentials => ResourceManager.GetString("FastLinkIncorrectCredentials", Culture);
        internal static string FastLinkInvalidInfoProvided => ResourceManager.GetString("FastLinkInvalidInfoProvided", Culture);
        internal static string FastLinkSiteNotSupported => ResourceManager.GetString("FastLinkSiteNotSupported", Culture);
        internal static string FastLinkTechError => ResourceManager.GetString("FastLinkTechError", Culture);
        internal static string FastLinkUserActionNeeded => ResourceManager.GetString("FastLinkUserActionNeeded", Culture);
        /// <summary>
        /// This prefix differs from the one on the keys just above only in the case of one letter.
        /// With IgnoreCase left false they are separate keys, so neither can be rewritten to match
        /// the other without renaming the stored entries as well.
        /// </summary>
        internal static string FastlinkAccountAddedText => ResourceManager.GetString("FastlinkAccountAddedText", Culture);
        internal static string FastlinkAccountUpdatedText => ResourceManager.GetString("FastlinkAccountUpdatedText", Culture);
        internal static string FastlinkError1Description => ResourceManager.GetString("FastlinkError1Description", Culture);
        internal static string FastlinkError1Text => ResourceManager.GetString("FastlinkError1Text", Culture);
        internal static string FastlinkError1Title => ResourceManager.GetString("FastlinkError1Title", Culture);
        internal static string FavoriteRecipientsDefaultMessage => ResourceManager.GetString("FavoriteRecipientsDefaultMessage", Culture);
        internal static string FavoriteRecipientsTitle => ResourceManager.GetString("FavoriteRecipientsTitle", Culture);
        internal static string FdicFooterLinkText => ResourceManager.GetString("FdicFooterLinkText", Culture);
        internal static string FdicNotice => ResourceManager.GetString("FdicNotice", Culture);
        internal static string FederalIncomeText => ResourceManager.GetString("FederalIncomeText", Culture);
        internal static string FederalIncomeTitle => ResourceManager.GetString("FederalIncomeTitle", Culture);
        internal static string FederalTaxesCheckBoxText => ResourceManager.GetString("FederalTaxesCheckBoxText", Culture);
        internal static string FederalTaxessubmitText => ResourceManager.GetString("FederalTaxessubmitText", Culture);
        internal static string FieldRequiredErrorPlaceholder => ResourceManager.GetString("FieldRequiredErrorPlaceholder", Culture);
        internal static string FileDeletedSuccessfullyText => ResourceManager.GetString("FileDeletedSuccessfullyText", Culture);
        internal static string FileSizeInMBText => ResourceManager.GetString("FileSizeInMBText", Culture);
        internal static string FillTypeText => ResourceManager.GetString("FillTypeText", Culture);
        internal static string FillTypeTypeDescriptionLabel => ResourceManager.GetString("FillTypeTypeDescriptionLabel", Culture);
        /// <summary>
        /// This key and the next start with a lower-case letter, unlike the rest. Because lookup is
        /// case-sensitive here, that lower case must be kept for them to resolve.
        /// </summary>
        internal static string estimatedTooltipText => ResourceManager.GetString("estimatedTooltipText", Culture);
        internal static string experiencing_issue_connecting => ResourceManager.GetString("experiencing_issue_connecting", Culture);
        internal static string ADA_Selected => ResourceManager.GetString("ADA_Selected", Culture);
        /// <summary>
        /// Like every property here, this is read afresh on each access, so a Culture change takes
        /// effect on the next read. The class itself caches no returned string.
        /// </summary>
        internal static string VoiceOverMessage => ResourceManager.GetString("VoiceOverMessage", Culture);
    }
}
