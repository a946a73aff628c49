namespace Jalvitor.Udb.Mobile.Resources
{
    using System.Runtime.CompilerServices;

    #pragma warning disable CS1591

    /// <summary>
    /// UI text resources of Jalvitor Mobile Application
    /// </summary>
    public sealed partial class TextResources
    {
        /// <summary>
        /// The MethodImpl attribute is on the get accessor, so it applies to the compiled getter
        /// method of this property and tells the JIT compiler never to inline that getter into its
        /// caller. Each read therefore stays a real call into this property's own getter. The call
        /// inside is written the same way in every property, so in this file the getter being
        /// called is the only thing that separates one text from another. Keep the attribute when
        /// adding or copying a property.
        /// </summary>
        public static string DownloadYourTaxFormsText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// The property is static and has only a get accessor, so callers can read it without an
        /// instance and can never assign it. Nothing here stores the string, so two reads of
        /// DuePayment are two separate calls to GetString. Whether a later read can return
        /// different text is up to GetString alone.
        /// </summary>
        public static string DuePayment { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DueSoonHeaderActionSheet { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// Callers bind to this exact property name at compile time, so renaming it breaks every
        /// caller still using the old name. The call inside the getter stays the same after a
        /// rename, so the body keeps no record of the earlier name.
        /// </summary>
        public static string DuplicateAccounButtonTextLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateAccount2InfoLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// DuplicateAccount2InfoLabel and this Hyperlink entry are two independent properties.
        /// Nothing in the code links or derives one from the other, so a page that shows both has
        /// to read each one itself.
        /// </summary>
        public static string DuplicateAccount2InfoLabelHyperlink { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateAccountEmailInfoLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateAccountHeaderTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateAccountInfoLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateAccountPageTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateNameErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateUserText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string DuplicateUserTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillConfirmationScreenDescription { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillConfirmationScreenDoneButton { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillConfirmationScreenTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// Numbered entries such as EBillErrorButton1 and EBillErrorButton2 are separate named
        /// members, not an indexed list, so code can't pick one by a computed number. A caller that
        /// wants the second button text must name EBillErrorButton2 directly. Adding a third means
        /// adding a new property with the same getter shape.
        /// </summary>
        public static string EBillErrorButton1 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillErrorButton2 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// EBillErrorDescription1 through EBillErrorDescription4 follow the same rule: four
        /// unrelated getters whose digits are only part of their names. A gap or a change in the
        /// numbering changes nothing at run time, only which names callers must write.
        /// </summary>
        public static string EBillErrorDescription1 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillErrorDescription2 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillErrorDescription3 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillErrorDescription4 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillErrorTitle1 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EBillErrorTitle2 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EDisclosureStatementHyperLink { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditAffiliationsSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditAlertsText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditApplicationConfirmButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditApplicationPageTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditApplicationSaveButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditApplicationSaveErrorLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// The EditCDLegalNameDialog entries form a set parallel to the EditLegalNameDialog entries
        /// further down, with the same suffixes (DescriptionLabel, NameOnApplicationLabel,
        /// NameOnFileLabel, PrimaryButtonLabel, SecondaryButtonLabel, TitleLabel). The two sets are
        /// separate members, so code showing one dialog or the other must be pointed at the
        /// matching set explicitly. Nothing falls back from one set to the other.
        /// </summary>
        public static string EditCDLegalNameDialogDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCDLegalNameDialogNameOnApplicationLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCDLegalNameDialogNameOnFileLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCDLegalNameDialogPrimaryButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCDLegalNameDialogSecondaryButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCDLegalNameDialogTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCurrentTargetAllocationSubtitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCurrentTargetAllocationText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditCurrentTargetText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditDebitPageDecriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditDeliveryPrefActivateSMS { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditDeliveryPreferencesSubTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// EditDeliveryPreferencesText and EditDeliveryPrefrencesTitle, two lines down, differ in
        /// more than their last word, and each is its own member. Code that needs both must use
        /// each exact name.
        /// </summary>
        public static string EditDeliveryPreferencesText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditDeliveryPrefrencesTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditDobSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditEmployerAddressTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditEmploymentSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditEndTargetAllocationSubtitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditEndTargetAllocationText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditEndTargetConfirmationText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditEndTargetText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditFrequencyText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditGoalText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditIdentityInfoSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditJointEmailSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditJointLegalNameSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalFirstNameEntryPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalInitialNameEntryPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalInitialNameErrorLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalLastNameEntryPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameDialogDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameDialogNameOnApplicationLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameDialogNameOnFileLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameDialogPrimaryButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameDialogSecondaryButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameDialogTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameErrorLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditLegalNameSuffixEntryPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditOccupationEmployedLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditOccupationPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditOccupationSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// EditOccurrenceText and EditOcurrenceText, the next property, are distinct members with
        /// separate getters. A caller reading one never gets the other through this file, and
        /// removing either one is a compile error for every caller that still names it.
        /// </summary>
        public static string EditOccurrenceText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditOcurrenceText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPasswordText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPaymentText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPersonalAffiliationsTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPhoneNumberSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPortfolioDetailLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPortfolioHeaderLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPortfolioMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditPortfolioText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditRecommendedPortfolioButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditReviewApplicationLegalNameLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditScheduledPaymentText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditScheduledTransactionText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditSeriesText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditSingleInputFieldsCitizenshipSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditSingleInputFieldsDependantsSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditSingleInputFieldsEmailSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditSingleInputFieldsMaritalSaveAlertLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// Members are declared in alphabetical order ignoring case. That is why the
        /// EditSingleInputFields entries come before EditSSNSaveAlertDialogLabel: "editsi" sorts
        /// before "editss". A case-sensitive ordinal sort would put EditSSN first, since 'S' comes
        /// before 'i'. The order has no effect at run time, but placing new entries by the same
        /// rule keeps the list consistent.
        /// </summary>
        public static string EditSSNSaveAlertDialogLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EditText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EducationTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EightCharactersMinimumText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EightDependentsText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EightNinetyFive { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EightText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string ElectronicAgreementAgreeButton { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string ElectronicAgreementDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string ElectronicAgreementHeaderLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string ElectronicAgreementHeaderTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string ElectronicAgreementTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string ElectronicRecipientType { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EligibleStocksText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// Although this name ends in Key, the property has the same type and getter as its
        /// neighbours and returns whatever string GetString yields. Nothing in this file treats it
        /// differently from display text.
        /// </summary>
        public static string EliteSubscriptionAgreementKey { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailActivationSuccess { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailAlertText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailCodeText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailDeactivationSuccess { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailErrorLengthMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailErrorText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// EmailErrorText and EmailIDErrorText sit next to each other but are independent getters.
        /// Picking the wrong one compiles cleanly, so the compiler can't catch a mix-up between
        /// them.
        /// </summary>
        public static string EmailIDErrorText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailSentText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmailText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundDescription { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundMoreInformationLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundQuestionInfoLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundQuestionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundTimeHorizonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmergencyFundTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmployedText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmployeesText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmploymentInformationDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmploymentInformationHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmploymentInformationNavigationHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmploymentStatusText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// Names beginning with Empty describe where the text is used, not its value. This file
        /// defines no placeholder or default string, and each of these entries returns what
        /// GetString returns, like every other property.
        /// </summary>
        public static string EmptyAmount { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyBalance { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyNewPasswordErrorMessageDisplay { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyPaymentsDue { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyStateAgreementsText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyStateAmountText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyStatementsAndDocumentsLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyStateScheduledText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyTextNoPayments { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyTextNoScheduledPayments { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyTextNoScheduledPaymentsSoon { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyTextNoTransactions { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// EmptyTextNoTransactions above and EmptyTextNoTransations here are two separate members,
        /// like the EditOccurrenceText pair. Each caller gets only the one it names.
        /// </summary>
        public static string EmptyTextNoTransations { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyTextNoTransfers { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyTextSetupNewPayment { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EmptyValueChart { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// The three EnableBiometrics entries are read separately. Showing one does not require or
        /// fetch the others, because each read is a single call through its own getter.
        /// </summary>
        public static string EnableBiometricsButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnableBiometricsText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnableBiometricsVoiceIdButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EncryptionTechnologiesDescription { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EndAllocationTooltipText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EndTargetAllocationErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EndTargetText { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentCall { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentCDFooterJalvitorIncLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentErrorPageContent { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// EnrollmentErrorPageContent and its numbered siblings 1 to 3 are four separate getters.
        /// The unnumbered one is not an alias, a prefix or a combination of the numbered ones, so a
        /// page that needs all four must read each one.
        /// </summary>
        public static string EnrollmentErrorPageContent1 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentErrorPageContent2 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentErrorPageContent3 { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentErrorPageTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentErrorSaveExitLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string EnrollmentFooterAllCashLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        /// <summary>
        /// This is the last property in the class body. A new property added after it should keep
        /// the static, get-only, NoInlining shape so that reading it works the same way as reading
        /// every other entry here.
        /// </summary>
        public static string EnrollmentFooterArrobaLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }
    }
}
