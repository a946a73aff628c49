/*
 * A static class of string constants used as text keys. Almost every value comes from nameof, so
 * each key is exactly its own identifier: HomeAddressCityEntryPlaceholder holds
 * "HomeAddressCityEntryPlaceholder". A few members are plain literals whose text differs from
 * their names. The class has no methods, no state and no required call order; callers read the
 * constants directly. The section comments only group the names and change no value.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The class is static, so it cannot be instantiated, and C# treats every const as static, so
    /// each key is read as TextLocalizationConstants.Name. All members share one class scope, and
    /// the compiler rejects duplicate member names, so each nameof key is distinct. That holds even
    /// where a section heading appears twice. Because each value is a compile-time constant, it may
    /// also appear in switch case labels and attribute arguments. The compiler copies each const
    /// value into every caller, so a changed value reaches another assembly only after that
    /// assembly is rebuilt.
    /// </summary>
    public static class TextLocalizationConstants
    {
        //ADD APPLICATION
        public const string AdditionalPersonalInfoRequiredFieldError = nameof(AdditionalPersonalInfoRequiredFieldError);
        /// <summary>
        /// nameof is resolved at compile time and yields only the simple identifier, so this value
        /// is "HomeAddressZipCodeEntryPlaceholder". Renaming the field, even through a refactoring
        /// tool, silently changes the key text as well. An entry stored under the old text then no
        /// longer matches.
        /// </summary>
        public const string HomeAddressZipCodeEntryPlaceholder = nameof(HomeAddressZipCodeEntryPlaceholder);
        /// <summary>
        /// The value is the short, generic text "IsRequiredError". It names no field, and nothing
        /// in this class ties it to a particular input.
        /// </summary>
        public const string IsRequiredError = nameof(IsRequiredError);
        public const string AdditionalPersonalInfoInvalidZipCodeError = nameof(AdditionalPersonalInfoInvalidZipCodeError);
        public const string HomeAddressStreetAddressEntryPlaceholder = nameof(HomeAddressStreetAddressEntryPlaceholder);
        /// <summary>
        /// The key keeps the mixed casing of the identifier exactly, "PoBox" included. An ordinal
        /// string comparison against an entry spelled "POBox" would not match.
        /// </summary>
        public const string HomeAddressPoBoxErrorPlaceholder = nameof(HomeAddressPoBoxErrorPlaceholder);
        public const string AdditionalPersonalAddressSpecialCharError = nameof(AdditionalPersonalAddressSpecialCharError);
        public const string HomeAddressCityEntryPlaceholder = nameof(HomeAddressCityEntryPlaceholder);
        /// <summary>
        /// This identifier ends in "Lable", while the mailing counterpart on the next line ends in
        /// "Label". nameof copies the identifier letter for letter, so the two keys differ in that
        /// ending, and any entry for each must follow the spelling as written.
        /// </summary>
        public const string HomeAddressContentTitleLable = nameof(HomeAddressContentTitleLable);
        public const string MailingAddressContentTitleLabel = nameof(MailingAddressContentTitleLabel);
        public const string TryingAgainLabel = nameof(TryingAgainLabel);
        public const string LoadingLabelText = nameof(LoadingLabelText);
        /// <summary>
        /// These four keys share the HomeAddressDialog prefix and differ only in their endings:
        /// title, description, primary button and secondary button. Each is a separate identifier,
        /// so each needs its own entry, and renaming one leaves the other three unchanged.
        /// </summary>
        public const string HomeAddressDialogTitleLabel = nameof(HomeAddressDialogTitleLabel);
        public const string HomeAddressDialogDescriptionLabel = nameof(HomeAddressDialogDescriptionLabel);
        public const string HomeAddressDialogPrimaryButtonLabel = nameof(HomeAddressDialogPrimaryButtonLabel);
        public const string HomeAddressDialogSecondaryButtonLabel = nameof(HomeAddressDialogSecondaryButtonLabel);
        public const string RecommendedSelectionCardTitle = nameof(RecommendedSelectionCardTitle);
        /// <summary>
        /// This is a separate key from AdditionalPersonalInfoRequiredFieldError at the top of the
        /// section. The two texts differ only by the word "Invalid" before "Error", so one cannot
        /// stand in for the other.
        /// </summary>
        public const string AdditionalPersonalInfoRequiredFieldInvalidError = nameof(AdditionalPersonalInfoRequiredFieldInvalidError);
        public const string HomeAddressConfirmDescriptionLabel = nameof(HomeAddressConfirmDescriptionLabel);
        /// <summary>
        /// The key is "InvestmentBeginerLevelLbl", spelled exactly as the identifier. The three
        /// level keys on this line and the next two differ only in their middle word: Beginer,
        /// Intermediate and Expert.
        /// </summary>
        public const string InvestmentBeginerLevelLbl = nameof(InvestmentBeginerLevelLbl);
        public const string InvestmentIntermediateLevelLbl = nameof(InvestmentIntermediateLevelLbl);
        public const string InvestmentExpertLevelLbl = nameof(InvestmentExpertLevelLbl);
        /// <summary>
        /// Six objective keys start here, from Income through Speculation. Each has a partner
        /// further down formed by inserting "Description" before "Lbl": InvestmentGrowthLbl pairs
        /// with InvestmentGrowthDescriptionLbl. Nothing in the class links a pair except this
        /// naming pattern.
        /// </summary>
        public const string InvestmentIncomeLbl = nameof(InvestmentIncomeLbl);
        public const string InvestmentBalancedLbl = nameof(InvestmentBalancedLbl);
        public const string InvestmentGrowthIncomeLbl = nameof(InvestmentGrowthIncomeLbl);
        public const string InvestmentGrowthLbl = nameof(InvestmentGrowthLbl);
        public const string InvestmentMaximumLbl = nameof(InvestmentMaximumLbl);
        public const string InvestmentSpeculationLbl = nameof(InvestmentSpeculationLbl);
        /// <summary>
        /// The six description keys mirror the objective keys above in the same order. Adding a new
        /// objective means declaring both a "…Lbl" and a "…DescriptionLbl" constant by hand.
        /// </summary>
        public const string InvestmentIncomeDescriptionLbl = nameof(InvestmentIncomeDescriptionLbl);
        public const string InvestmentBalancedDescriptionLbl = nameof(InvestmentBalancedDescriptionLbl);
        public const string InvestmentGrowthIncomeDescriptionLbl = nameof(InvestmentGrowthIncomeDescriptionLbl);
        public const string InvestmentGrowthDescriptionLbl = nameof(InvestmentGrowthDescriptionLbl);
        public const string InvestmentMaximumDescriptionLbl = nameof(InvestmentMaximumDescriptionLbl);
        public const string InvestmentSpeculationDescriptionLbl = nameof(InvestmentSpeculationDescriptionLbl);
        /// <summary>
        /// The value is the single word "Next". The compiler guarantees uniqueness only within this
        /// class. A constant of the same name in another class would produce the identical text.
        /// </summary>
        public const string Next = nameof(Next);

        //EDIT CASH SWEEP
        public const string EditApplicationSaveButtonLabel = nameof(EditApplicationSaveButtonLabel);
        /// <summary>
        /// The Yes and No card keys for this section sit apart, on this line and three lines below.
        /// Their texts differ only in "Yes" and "No", so swapping them at a call site would still
        /// compile.
        /// </summary>
        public const string CashSweepEditYesCardTitleLabel = nameof(CashSweepEditYesCardTitleLabel);
        /// <summary>
        /// The "Key" suffix is part of the identifier, so the value is "CashSweepProgramKey",
        /// suffix included. It is a nameof result like its neighbours, not a different kind of
        /// value.
        /// </summary>
        public const string CashSweepProgramKey = nameof(CashSweepProgramKey);
        public const string CashSweepLabel = nameof(CashSweepLabel);
        public const string CashSweepEditNoCardTitleLabel = nameof(CashSweepEditNoCardTitleLabel);

        //EDIT EMPLOYMENT

        public const string EditEmploymentSaveAlertLabel = nameof(EditEmploymentSaveAlertLabel);
        /// <summary>
        /// The name begins with EditApplication although it sits under the employment heading.
        /// Headings are ordinary comments, so the value depends only on the identifier.
        /// </summary>
        public const string EditApplicationSaveErrorLabel = nameof(EditApplicationSaveErrorLabel);
        public const string AdditionalPersonalEmployedCityPlaceholder = nameof(AdditionalPersonalEmployedCityPlaceholder);
        public const string AdditionalPersonalYearsEmployedPlaceholder = nameof(AdditionalPersonalYearsEmployedPlaceholder);
        public const string AdditionalPersonalInfoInvalidYearError = nameof(AdditionalPersonalInfoInvalidYearError);
        public const string AdditionalPersonalPreviousOccupationPlaceholder = nameof(AdditionalPersonalPreviousOccupationPlaceholder);
        public const string AdditionalPersonalInfoInvalidOccupationError = nameof(AdditionalPersonalInfoInvalidOccupationError);
        public const string AdditionalPersonalEmployerPlaceholder = nameof(AdditionalPersonalEmployerPlaceholder);
        public const string AdditionalPersonalEmployerErrorMessage = nameof(AdditionalPersonalEmployerErrorMessage);
        public const string AdditionalPersonalOccupationPlaceholder = nameof(AdditionalPersonalOccupationPlaceholder);
        /// <summary>
        /// The digit in "Address1" is part of the identifier and therefore part of the key. The
        /// class declares no Address2 counterpart.
        /// </summary>
        public const string AdditionalPersonalEmployerAddress1Placeholder = nameof(AdditionalPersonalEmployerAddress1Placeholder);
        public const string AdditionalPersonalEmployerZipCodePlaceholder = nameof(AdditionalPersonalEmployerZipCodePlaceholder);

        //EDIT FINANCIAL INFO 

        public const string ReviewAnualIncomeLabel = nameof(ReviewAnualIncomeLabel);
        /// <summary>
        /// This section alternates Review… and FIAbout… keys for five financial topics. Spellings
        /// differ between partners: the previous line uses "Anual" and this line uses "Annual", and
        /// FIAboutTotalNetWorthLabel omits the "Page" that its neighbours carry. Each key must be
        /// matched exactly as spelled.
        /// </summary>
        public const string FIAboutPageAnnualIncomeLabel = nameof(FIAboutPageAnnualIncomeLabel);
        public const string ReviewTotalNetWorthLabel = nameof(ReviewTotalNetWorthLabel);
        public const string FIAboutTotalNetWorthLabel = nameof(FIAboutTotalNetWorthLabel);
        public const string ReviewLiquidNetWorthLabel = nameof(ReviewLiquidNetWorthLabel);
        public const string FIAboutPageLiquidNetWorthLabel = nameof(FIAboutPageLiquidNetWorthLabel);
        public const string ReviewPrimarySourceFundsLabel = nameof(ReviewPrimarySourceFundsLabel);
        public const string FIAboutPagePrimarySourceOfFundsLabel = nameof(FIAboutPagePrimarySourceOfFundsLabel);
        public const string ReviewTaxBracketLabel = nameof(ReviewTaxBracketLabel);
        public const string FIAboutPageTaxBracketLabel = nameof(FIAboutPageTaxBracketLabel);

        //EDIT LEGAL NAME

        public const string EditLegalNameDialogSecondaryButtonLabel = nameof(EditLegalNameDialogSecondaryButtonLabel);
        /// <summary>
        /// Each EditLegalName dialog key here has an EditCD twin, formed by inserting "CD" after
        /// "Edit". For example, EditLegalNameDialogTitleLabel becomes
        /// EditCDLegalNameDialogTitleLabel. The twins are independent keys, and changing one never
        /// changes the other.
        /// </summary>
        public const string EditCDLegalNameDialogSecondaryButtonLabel = nameof(EditCDLegalNameDialogSecondaryButtonLabel);
        public const string EditLegalNameDialogNameOnApplicationLabel = nameof(EditLegalNameDialogNameOnApplicationLabel);
        /// <summary>
        /// Splitting a declaration across two lines has no effect on the value. nameof still yields
        /// "EditCDLegalNameDialogNameOnApplicationLabel".
        /// </summary>
        public const string EditCDLegalNameDialogNameOnApplicationLabel =
                                        nameof(EditCDLegalNameDialogNameOnApplicationLabel);
        public const string EditLegalNameSaveAlertDialogLabel = nameof(EditLegalNameSaveAlertDialogLabel);
        /// <summary>
        /// The joint variant differs from the key on the line above only by the word "Joint". It is
        /// a separate entry, not a derived one.
        /// </summary>
        public const string EditJointLegalNameSaveAlertDialogLabel = nameof(EditJointLegalNameSaveAlertDialogLabel);
        public const string EditLegalNameDialogNameOnFileLabel = nameof(EditLegalNameDialogNameOnFileLabel);
        public const string EditCDLegalNameDialogNameOnFileLabel = nameof(EditCDLegalNameDialogNameOnFileLabel);
        public const string EditLegalNameDialogTitleLabel = nameof(EditLegalNameDialogTitleLabel);
        public const string EditCDLegalNameDialogTitleLabel = nameof(EditCDLegalNameDialogTitleLabel);
        public const string EditLegalNameDialogDescriptionLabel = nameof(EditLegalNameDialogDescriptionLabel);
        public const string EditCDLegalNameDialogDescriptionLabel =
                                            nameof(EditCDLegalNameDialogDescriptionLabel);
        public const string EditLegalNameDialogPrimaryButtonLabel = nameof(EditLegalNameDialogPrimaryButtonLabel);
        public const string EditCDLegalNameDialogPrimaryButtonLabel =
                                            nameof(EditCDLegalNameDialogPrimaryButtonLabel);
        public const string EditLegalFirstNameEntryPlaceholder = nameof(EditLegalFirstNameEntryPlaceholder);
        /// <summary>
        /// This key differs from InvalidLegalNameErrorMessage, declared later under the add-edit
        /// legal name heading, by the missing word "Name". The two are distinct texts.
        /// </summary>
        public const string InvalidLegalErrorMessage = nameof(InvalidLegalErrorMessage);
        public const string EditLegalLastNameEntryPlaceholder = nameof(EditLegalLastNameEntryPlaceholder);

        //EDIT PERSONAL INFO

        public const string EditAffiliationsSaveAlertLabel = nameof(EditAffiliationsSaveAlertLabel);
        /// <summary>
        /// The joint phone placeholder and the joint phone error two lines below share the prefix
        /// JointApplicantPhoneEntry. They differ only in "Placeholder" and "Error".
        /// </summary>
        public const string JointApplicantPhoneEntryPlaceholder = nameof(JointApplicantPhoneEntryPlaceholder);
        public const string PrimaryEmailPhoneErrorMessage = nameof(PrimaryEmailPhoneErrorMessage);
        public const string JointApplicantPhoneEntryError = nameof(JointApplicantPhoneEntryError);
        public const string JointApplicantEmailEntryPlaceholder = nameof(JointApplicantEmailEntryPlaceholder);
        public const string EmailErrorMessage = nameof(EmailErrorMessage);
        public const string AgeRestrictionErrorLabel = nameof(AgeRestrictionErrorLabel);
        /// <summary>
        /// The value is "InvalidDOB", with the capitals exactly as declared.
        /// </summary>
        public const string InvalidDOB = nameof(InvalidDOB);
        public const string PersonalInfoDatePickerErrorLabel = nameof(PersonalInfoDatePickerErrorLabel);
        public const string EditDobSaveAlertDialogLabel = nameof(EditDobSaveAlertDialogLabel);
        /// <summary>
        /// This is a wrapped declaration; the line break changes nothing. The three
        /// EditSingleInputFields keys differ only in Citizenship, Marital and Dependants.
        /// </summary>
        public const string EditSingleInputFieldsCitizenshipSaveAlertLabel =
                                        nameof(EditSingleInputFieldsCitizenshipSaveAlertLabel);
        public const string EditSingleInputFieldsMaritalSaveAlertLabel = nameof(EditSingleInputFieldsMaritalSaveAlertLabel);
        public const string EditSingleInputFieldsDependantsSaveAlertLabel =
                                        nameof(EditSingleInputFieldsDependantsSaveAlertLabel);
        public const string EditJointEmailSaveAlertDialogLabel = nameof(EditJointEmailSaveAlertDialogLabel);
        public const string EditPhoneNumberSaveAlertDialogLabel = nameof(EditPhoneNumberSaveAlertDialogLabel);
        public const string EditSSNSaveAlertDialogLabel = nameof(EditSSNSaveAlertDialogLabel);
        public const string SSNRequiredFieldError = nameof(SSNRequiredFieldError);
        /// <summary>
        /// The key carries the spelling "Secutiry" exactly. The duplicate-error key two lines below
        /// uses the same spelling and differs only in "Duplicate" versus "Invalid", so a lookup
        /// built from one spelling will not find the other.
        /// </summary>
        public const string PersonalInfoSocialSecutiryNumberInvalidErrorPlaceholder =
                                        nameof(PersonalInfoSocialSecutiryNumberInvalidErrorPlaceholder);
        public const string PersonalInfoSocialSecutiryNumberDuplicateErrorPlaceholder =
                                        nameof(PersonalInfoSocialSecutiryNumberDuplicateErrorPlaceholder);

        //ENROLLMENT FOOTER

        public const string WelcomePageHeaderLabel = nameof(WelcomePageHeaderLabel);
        /// <summary>
        /// This key differs from WelcomePageHeaderLabel on the line above only by the "MP" before
        /// "Label". The two are independent entries.
        /// </summary>
        public const string WelcomePageHeaderMPLabel = nameof(WelcomePageHeaderMPLabel);
        public const string IndividualAccountType = nameof(IndividualAccountType);
        public const string IndividualAccountDescription = nameof(IndividualAccountDescription);
        /// <summary>
        /// The value is the text "IndividualAccountImage", not a file name or path. The same holds
        /// for IndividualAccountGroupImage below.
        /// </summary>
        public const string IndividualAccountImage = nameof(IndividualAccountImage);
        public const string JointAccountType = nameof(JointAccountType);
        public const string JointAccountDescription = nameof(JointAccountDescription);
        public const string IndividualAccountGroupImage = nameof(IndividualAccountGroupImage);
        /// <summary>
        /// The value is "HypenLabel", spelled exactly as the identifier.
        /// </summary>
        public const string HypenLabel = nameof(HypenLabel);
        /// <summary>
        /// Inside this class, nameof(OnAppearingAsyncLabel) resolves to this field itself, not to
        /// any method. The value is only the string "OnAppearingAsyncLabel".
        /// UpdateAccountTypeAsyncText and OnInitializeAsyncText follow the same rule.
        /// </summary>
        public const string OnAppearingAsyncLabel = nameof(OnAppearingAsyncLabel);
        public const string UpdateAccountTypeAsyncText = nameof(UpdateAccountTypeAsyncText);
        public const string MarginTradingType = nameof(MarginTradingType);
        public const string JalvitorTradingType = nameof(JalvitorTradingType);
        public const string SelectFeatureLaterLabel = nameof(SelectFeatureLaterLabel);
        public const string OptionsTradingType = nameof(OptionsTradingType);
        public const string AccountTypeJalvitorEliteDescriptionLabel = nameof(AccountTypeJalvitorEliteDescriptionLabel);
        public const string AccountTypeMarginDescriptionLabel = nameof(AccountTypeMarginDescriptionLabel);
        /// <summary>
        /// The three EnrollmentFooterDialog button and description declarations in this area are
        /// wrapped across lines. Wrapping never alters the nameof result.
        /// </summary>
        public const string AccountTypeOptionTradingDescriptionLabel =
                                nameof(AccountTypeOptionTradingDescriptionLabel);
        public const string SelectFeatureLaterLabelDescription = nameof(SelectFeatureLaterLabelDescription);
        public const string EnrollmentFooterDialogTitle = nameof(EnrollmentFooterDialogTitle);
        public const string EnrollmentFooterDialogMessage = nameof(EnrollmentFooterDialogMessage);
        public const string EnrollmentFooterDialogContinueButtonLabel =
                                nameof(EnrollmentFooterDialogContinueButtonLabel);
        public const string EnrollmentFooterDialogCancelButtonLabel =
                                nameof(EnrollmentFooterDialogCancelButtonLabel);

        public const string JalvitorInvestElectronicAgreementKey = nameof(JalvitorInvestElectronicAgreementKey);
        /// <summary>
        /// The "HyperLink" suffix is part of the key text. The value holds no link; it is
        /// "EDisclosureStatementHyperLink".
        /// </summary>
        public const string EDisclosureStatementHyperLink = nameof(EDisclosureStatementHyperLink);
        public const string PersonalDepositAccountAgreementHyperLink = nameof(PersonalDepositAccountAgreementHyperLink);
        public const string PrivacyPolicyHyperLink = nameof(PrivacyPolicyHyperLink);

        //TAX CERTIFICATION
        public const string PersonalInfoTaxpayerCertificationLabel = nameof(PersonalInfoTaxpayerCertificationLabel);
        /// <summary>
        /// The CD variant differs from PersonalInfoCertifySSNLabel on the next line only by the
        /// leading "CD". The next line's missing space before nameof has no effect on its value.
        /// </summary>
        public const string CDPersonalInfoCertifySSNLabel = nameof(CDPersonalInfoCertifySSNLabel);
        public const string PersonalInfoCertifySSNLabel =nameof(PersonalInfoCertifySSNLabel);


        //APPLICATION RESULTS CONTENT
        public const string YouEnteredSelectionCardTitle = nameof(YouEnteredSelectionCardTitle);
        /// <summary>
        /// Four keys share the SaveLater prefix: title, description, primary command and secondary
        /// command. Their order in the class carries no meaning.
        /// </summary>
        public const string SaveLaterTitleLabel = nameof(SaveLaterTitleLabel);
        public const string SaveLaterDescriptionLabel = nameof(SaveLaterDescriptionLabel);
        public const string SaveLaterPrimaryCommandLabel = nameof(SaveLaterPrimaryCommandLabel);
        public const string SaveLaterSecondaryCommandLabel = nameof(SaveLaterSecondaryCommandLabel);
        public const string ResultsPageSelfDirectedJointLabel = nameof(ResultsPageSelfDirectedJointLabel);
        /// <summary>
        /// The missing space between "=" and nameof is purely layout. The value is
        /// "ResultsPageSelfDirectedLabel".
        /// </summary>
        public const string ResultsPageSelfDirectedLabel =nameof(ResultsPageSelfDirectedLabel);
        public const string LogoutMessage = nameof(LogoutMessage);
        /// <summary>
        /// YesText and NoText are generic one-word keys with no section prefix. Nothing in this
        /// class ties them to one screen.
        /// </summary>
        public const string YesText = nameof(YesText);
        public const string NoText = nameof(NoText);
        public const string ResultsDocumentPageResultReviewLabel = nameof(ResultsDocumentPageResultReviewLabel);
        public const string ResultsDocumentPageWillBeContactedLabel = nameof(ResultsDocumentPageWillBeContactedLabel);
        public const string PendingDocumentReviewLabel = nameof(PendingDocumentReviewLabel);
        public const string ResultsPageUploadButtonLabel = nameof(ResultsPageUploadButtonLabel);
        public const string ApplicationStatusLabel = nameof(ApplicationStatusLabel);
        /// <summary>
        /// The two "Return" keys order their words differently:
        /// ResultsDocumentPageReturnReviewLabel against ResultsReturnPageWillBeContactedLabel.
        /// Neither key can be derived from the other by pattern.
        /// </summary>
        public const string ResultsDocumentPageReturnReviewLabel = nameof(ResultsDocumentPageReturnReviewLabel);
        public const string ResultsReturnPageWillBeContactedLabel = nameof(ResultsReturnPageWillBeContactedLabel);
        public const string PendingReviewLabel = nameof(PendingReviewLabel);
        public const string ResultsPageDoneButtonLabel = nameof(ResultsPageDoneButtonLabel);
        public const string ResultsPageResultPendingLabel = nameof(ResultsPageResultPendingLabel);
        public const string AwaitingSecondApplicant = nameof(AwaitingSecondApplicant);
        /// <summary>
        /// The numbered owner labels are split across the class: 1 and 2 are here, and 3 to 5 are
        /// in the menu section further down. The digits are only text; no array or loop in this
        /// class collects them.
        /// </summary>
        public const string ResultsPageAdditionalOwnerLabel1 = nameof(ResultsPageAdditionalOwnerLabel1);
        public const string ResultsPageAdditionalOwnerLabel2 = nameof(ResultsPageAdditionalOwnerLabel2);
        public const string ApprovedLabel = nameof(ApprovedLabel);
        public const string GoalSuccessfullyAdded = nameof(GoalSuccessfullyAdded);
        public const string ResultsPageAccountNumberDescLabel = nameof(ResultsPageAccountNumberDescLabel);
        public const string ResultsPageAccountDetailButtonLabel = nameof(ResultsPageAccountDetailButtonLabel);
        public const string ResultsPageResultWelcomeLabel = nameof(ResultsPageResultWelcomeLabel);
        public const string ResultsPageDetailDescription = nameof(ResultsPageDetailDescription);
        public const string ResultsPageResultDeclinedLabel = nameof(ResultsPageResultDeclinedLabel);
        public const string DeclinedLabel = nameof(DeclinedLabel);
        public const string ResultsPageResultDeclinedDetailLabel = nameof(ResultsPageResultDeclinedDetailLabel);
        public const string ResultsPageResultReviewLabel = nameof(ResultsPageResultReviewLabel);
        public const string ResultsPageWillBeContactedLabel = nameof(ResultsPageWillBeContactedLabel);
        /// <summary>
        /// The ResultDocument…LabelType keys run from here to ResultDocumentIDLabelType, with the
        /// unrelated Letter key between them. Each value is just its identifier.
        /// </summary>
        public const string ResultDocumentIDBackLabelType = nameof(ResultDocumentIDBackLabelType);
        public const string ResultDocumentIDFrontLabelType = nameof(ResultDocumentIDFrontLabelType);
        public const string ResultDocumentAddressLabelType = nameof(ResultDocumentAddressLabelType);
        public const string ResultDocumentSSNLabelType = nameof(ResultDocumentSSNLabelType);
        public const string Letter = nameof(Letter);
        public const string ResultDocumentIDLabelType = nameof(ResultDocumentIDLabelType);
        public const string DisclosuresNextButton = nameof(DisclosuresNextButton);

        //EDIT APPLICATION
        public const string EditApplicationPageTitle = nameof(EditApplicationPageTitle);
        /// <summary>
        /// SaveText is a separate key from EditApplicationSaveButtonLabel at the top of the cash
        /// sweep section, even though both names mention saving.
        /// </summary>
        public const string SaveText = nameof(SaveText);

        //REVIEW
        public const string ReviewTitlePage = nameof(ReviewTitlePage);
        /// <summary>
        /// The "…Key" constants here are plain nameof values like the others; the suffix is part of
        /// the text. The privacy policy key here is distinct from PrivacyPolicyHyperLink and
        /// ConsumerPrivacyPolicy elsewhere in the class.
        /// </summary>
        public const string RelationshipSummaryKey = nameof(RelationshipSummaryKey);
        public const string JalvitorInvestPrivacyPolicyKey = nameof(JalvitorInvestPrivacyPolicyKey);
        public const string AccountAgreementKey = nameof(AccountAgreementKey);
        public const string MarginAgreementKey = nameof(MarginAgreementKey);
        public const string OptionsAgreementKey = nameof(OptionsAgreementKey);
        public const string EliteSubscriptionAgreementKey = nameof(EliteSubscriptionAgreementKey);
        public const string ReviewPrimaryApplicantLabel = nameof(ReviewPrimaryApplicantLabel);
        public const string ReviewJointApplicantLabel = nameof(ReviewJointApplicantLabel);
        public const string ReviewApplicantLabel = nameof(ReviewApplicantLabel);
        public const string ReviewAccountLabel = nameof(ReviewAccountLabel);
        public const string ReviewInformationLabel = nameof(ReviewInformationLabel);
        public const string ReviewFinancialInformationLabel = nameof(ReviewFinancialInformationLabel);
        public const string ReviewInvestmentProfileLabel = nameof(ReviewInvestmentProfileLabel);
        public const string ReviewRecommendedPortfolioLabel = nameof(ReviewRecommendedPortfolioLabel);
        public const string ReviewAddressLabel = nameof(ReviewAddressLabel);
        public const string ReviewAdditionalInformationLabel = nameof(ReviewAdditionalInformationLabel);
        /// <summary>
        /// This key and ReviewPersonalAffliliationsLabel, a few lines below, differ only in the
        /// spelling of the middle word. They are two distinct strings, so an entry keyed by one
        /// spelling is not found under the other.
        /// </summary>
        public const string ReviewPersonalAffiliationsLabel = nameof(ReviewPersonalAffiliationsLabel);
        public const string ReviewCashSweepProgramLabel = nameof(ReviewCashSweepProgramLabel);
        public const string ReviewEnrollButton = nameof(ReviewEnrollButton);
        public const string ReviewCombinedFinancialInformationLabel = nameof(ReviewCombinedFinancialInformationLabel);
        public const string ReviewCombinedInvestmentProfileLabel = nameof(ReviewCombinedInvestmentProfileLabel);
        public const string ReviewAccountTypeLabel = nameof(ReviewAccountTypeLabel);
        public const string ReviewAccountFeaturesLabel = nameof(ReviewAccountFeaturesLabel);
        public const string ReviewLegalNameLabel = nameof(ReviewLegalNameLabel);
        public const string ReviewPhoneNumberLabel = nameof(ReviewPhoneNumberLabel);
        public const string ReviewEmailLabel = nameof(ReviewEmailLabel);
        public const string ReviewDateBirthLabel = nameof(ReviewDateBirthLabel);
        public const string ReviewSocialSecurityLabel = nameof(ReviewSocialSecurityLabel);
        public const string ReviewCountryCitizenshipLabel = nameof(ReviewCountryCitizenshipLabel);
        /// <summary>
        /// The marital status placeholder is declared under the review heading, but headings have
        /// no effect. The value is its identifier as for every nameof constant.
        /// </summary>
        public const string AdditionalPersonalMaritalStatusPlaceholder =
                                        nameof(AdditionalPersonalMaritalStatusPlaceholder);
        public const string ReviewNumberDependentsLabel = nameof(ReviewNumberDependentsLabel);
        public const string ReviewEmploymentLabel = nameof(ReviewEmploymentLabel);
        /// <summary>
        /// The "None" variant is a separate key from the plain affiliations label. Both must exist
        /// as entries if both are looked up.
        /// </summary>
        public const string ReviewPersonalAffiliationsNoneLabel = nameof(ReviewPersonalAffiliationsNoneLabel);
        public const string ReviewPersonalAffliliationsLabel = nameof(ReviewPersonalAffliliationsLabel);
        public const string ReviewHomeAddressLabel = nameof(ReviewHomeAddressLabel);
        public const string ReviewMailingAddressLabel = nameof(ReviewMailingAddressLabel);
        public const string SelfTradingApplicationLabel = nameof(SelfTradingApplicationLabel);
        /// <summary>
        /// The combined income key spells "Anual" as the review income key does, while
        /// FIAboutPageAnnualIncomeLabel uses "Annual". The spelling differs between these sets of
        /// keys.
        /// </summary>
        public const string ReviewCombinedAnualIncomeLabel = nameof(ReviewCombinedAnualIncomeLabel);
        public const string ReviewInvestmentExperienceLabel = nameof(ReviewInvestmentExperienceLabel);
        /// <summary>
        /// Seven ApplicationDetailsVerify…ExperienceLabel keys start here. They pair by topic with
        /// seven Review…ExperienceLabel keys in the review-existing-step section: Margin, Stock,
        /// Annuities, Bond, MutualFund, Options and OptionsTransactions. This first one spells the
        /// topic "Mrgin", while its review partner spells it "Margin".
        /// </summary>
        public const string ApplicationDetailsVerifyMrginExperienceLabel =
                                                nameof(ApplicationDetailsVerifyMrginExperienceLabel);
        public const string ApplicationDetailsVerifyStockExperienceLabel =
                                                nameof(ApplicationDetailsVerifyStockExperienceLabel);
        public const string ApplicationDetailsVerifyAnnuitiesExperienceLabel =
                                                nameof(ApplicationDetailsVerifyAnnuitiesExperienceLabel);
        public const string ApplicationDetailsVerifyBondExperienceLabel =
                                                nameof(ApplicationDetailsVerifyBondExperienceLabel);
        public const string ApplicationDetailsVerifyMutualFundExperienceLabel =
                                            nameof(ApplicationDetailsVerifyMutualFundExperienceLabel);
        public const string ApplicationDetailsVerifyOptionsExperienceLabel =
                                                nameof(ApplicationDetailsVerifyOptionsExperienceLabel);
        public const string ApplicationDetailsVerifyOptionsTransactionsExperienceLabel =
                                    nameof(ApplicationDetailsVerifyOptionsTransactionsExperienceLabel);
        public const string ReviewInvestmentObjectiveLabel = nameof(ReviewInvestmentObjectiveLabel);
        public const string ReviewTimeHorizonLabel = nameof(ReviewTimeHorizonLabel);
        public const string ReviewRiskToleranceLabel = nameof(ReviewRiskToleranceLabel);
        public const string ReviewDividendInstructionsLabel = nameof(ReviewDividendInstructionsLabel);
        /// <summary>
        /// The review loader keys use "Progress", while the loader keys in the invest goals section
        /// use "Recomended" and "Recommended" respectively. All four are unrelated texts to the
        /// compiler.
        /// </summary>
        public const string ReviewProgressLoaderTitle = nameof(ReviewProgressLoaderTitle);
        public const string ReviewProgressLoaderDescription = nameof(ReviewProgressLoaderDescription);
        public const string JointApplicantText = nameof(JointApplicantText);


        //ADDITIONAL PERSONAL INFO
        public const string AdditionalPersonalInfoContentTitleLabel = nameof(AdditionalPersonalInfoContentTitleLabel);
        public const string AdditionalPersonalInfoPrimaryLabel = nameof(AdditionalPersonalInfoPrimaryLabel);
        /// <summary>
        /// Widower and Widowed are two separate keys that differ in their last letters. Choosing
        /// one over the other selects a different entry.
        /// </summary>
        public const string AdditionalPersonalMaritalStatusWidower = nameof(AdditionalPersonalMaritalStatusWidower);
        public const string AdditionalPersonalMaritalStatusWidowed = nameof(AdditionalPersonalMaritalStatusWidowed);
        /// <summary>
        /// These values are words, not numbers. AdditionalPersonalThree holds
        /// "AdditionalPersonalThree", not 3. AdditionalPersonalZero, two lines below, is a separate
        /// key from AdditionalPersonalNone, and NoneText after it is a third.
        /// </summary>
        public const string AdditionalPersonalNone = nameof(AdditionalPersonalNone);
        public const string AdditionalPersonalOne = nameof(AdditionalPersonalOne);
        public const string AdditionalPersonalTwo = nameof(AdditionalPersonalTwo);
        public const string AdditionalPersonalThree = nameof(AdditionalPersonalThree);
        public const string OnInitializeAsyncText = nameof(OnInitializeAsyncText);
        public const string AdditionalPersonalZero = nameof(AdditionalPersonalZero);
        public const string NoneText = nameof(NoneText);
        public const string SaveAdditionalPersonalInfoText = nameof(SaveAdditionalPersonalInfoText);
        public const string EmployerZipCodeUnFocused = nameof(EmployerZipCodeUnFocused);
        /// <summary>
        /// This key differs from AdditionalPersonalInfoInvalidOccupationError in the employment
        /// section by the "Pre" before "Occupation".
        /// </summary>
        public const string AdditionalPersonalInfoInvalidPreOccupationError = nameof(AdditionalPersonalInfoInvalidPreOccupationError);

        //FINANCIAL INFO
        public const string CombinedInvestmentProfileLbl = nameof(CombinedInvestmentProfileLbl);
        public const string InvestmentProfileLbl = nameof(InvestmentProfileLbl);
        public const string InvestmentObjectiveDescriptionLbl = nameof(InvestmentObjectiveDescriptionLbl);
        /// <summary>
        /// The joint description key has an "MP" twin, InvestmentProfileJointDescriptionMPLbl, in
        /// the second invest goals section. Both are independent keys.
        /// </summary>
        public const string InvestmentProfileJointDescriptionLbl = nameof(InvestmentProfileJointDescriptionLbl);
        public const string FinancialInfoSubLabel = nameof(FinancialInfoSubLabel);

        //ADDRESS
        public const string HomeAddressRequiredErrorPlaceholder = nameof(HomeAddressRequiredErrorPlaceholder);
        public const string JointHomeAddressContentTitleLable = nameof(JointHomeAddressContentTitleLable);
        /// <summary>
        /// The home and mailing "required invalid" keys order their words differently. This one
        /// ends "RequiredErrorInvalidPlaceholder", and the mailing one ends
        /// "RequiredInvalidErrorPlaceholder", so one cannot be produced from the other by swapping
        /// "Home" for "Mailing".
        /// </summary>
        public const string HomeAddressRequiredErrorInvalidPlaceholder = nameof(HomeAddressRequiredErrorInvalidPlaceholder);
        public const string MailingAddressRequiredErrorPlaceholder = nameof(MailingAddressRequiredErrorPlaceholder);
        public const string MailingAddressTitleLabel = nameof(MailingAddressTitleLabel);
        /// <summary>
        /// The primary and joint mailing title keys, and JointHomeAddressContentTitleLable above,
        /// end in "Lable", but MailingAddressTitleLabel ends in "Label". Each spelling is kept in
        /// its key.
        /// </summary>
        public const string PrimaryMailingAddressContentTitleLable = nameof(PrimaryMailingAddressContentTitleLable);
        public const string JointMailingAddressContentTitleLable = nameof(JointMailingAddressContentTitleLable);
        public const string MailingAddressRequiredInvalidErrorPlaceholder = nameof(MailingAddressRequiredInvalidErrorPlaceholder);
        public const string MailingAddressZipCodeEntryPlaceholder = nameof(MailingAddressZipCodeEntryPlaceholder);
        public const string MailingAddressStreetAddressEntryPlaceholder = nameof(MailingAddressStreetAddressEntryPlaceholder);
        public const string MailingAddressCityEntryPlaceholder = nameof(MailingAddressCityEntryPlaceholder);

        //COA REVIEW
        public const string EnrollmentPhoneNumberDial = nameof(EnrollmentPhoneNumberDial);
        /// <summary>
        /// The employer state error sits under the COA REVIEW heading, apart from the other
        /// employer keys. Its placement affects nothing.
        /// </summary>
        public const string AdditionalPersonalEmployerStateErrorMessage = nameof(AdditionalPersonalEmployerStateErrorMessage);
        public const string InflightApplicationTitle = nameof(InflightApplicationTitle);
        public const string InflightApplicationDescriptionLabel = nameof(InflightApplicationDescriptionLabel);
        public const string InflightApplicationContinueLabel = nameof(InflightApplicationContinueLabel);
        public const string InflightApplicationGoBackLabel = nameof(InflightApplicationGoBackLabel);
        public const string InflightApplicationNewApplicationLabel = nameof(InflightApplicationNewApplicationLabel);
        /// <summary>
        /// The age-restricted title, message and close keys form a set.
        /// AgeRestrictedAccountMessageForSecondary, at the end of the class, is a fourth,
        /// independent key.
        /// </summary>
        public const string AgeRestrictedAccount = nameof(AgeRestrictedAccount);
        public const string AgeRestrictedAccountMessage = nameof(AgeRestrictedAccountMessage);
        public const string AgeRestrictedClose = nameof(AgeRestrictedClose);
        public const string NotApplicable = nameof(NotApplicable);
        
        //ADD EDIT LEGAL NAME
        public const string InvalidLegalNameErrorMessage = nameof(InvalidLegalNameErrorMessage);
        public const string FirstNameRequiredErrorPlaceholder = nameof(FirstNameRequiredErrorPlaceholder);
        public const string LastNameRequiredErrorPlaceholder = nameof(LastNameRequiredErrorPlaceholder);

        //GOALS ADD FLOW
        public const string AddGoalText = nameof(AddGoalText);
        /// <summary>
        /// The goal-type labels here (EmergencyFund, Retirement, LargePurchase, BuildWealth) are
        /// distinct from the similarly named title keys in the invest goals section, such as
        /// EmergencyFundTitleLabel and GoalBuildWealthTitle.
        /// </summary>
        public const string InvestGoalsHeaderTitle = nameof(InvestGoalsHeaderTitle);
        public const string EmergencyFundLabel = nameof(EmergencyFundLabel);
        public const string RetirementLabel = nameof(RetirementLabel);
        public const string LargePurchaseLabel = nameof(LargePurchaseLabel);
        public const string BuildWealthLabel = nameof(BuildWealthLabel);
        public const string EditPortfolioMessage = nameof(EditPortfolioMessage);
        public const string ReviewAllocationLabel = nameof(ReviewAllocationLabel);
        public const string MonthsToGoalRequiredErroPlaceholder = nameof(MonthsToGoalRequiredErroPlaceholder);
        /// <summary>
        /// The digits in names such as MoreThan48, MoreThen9999999 and LessThen100 are only part of
        /// the key text. This class enforces no month or amount limit, and changing a limit
        /// elsewhere does not change these keys.
        /// </summary>
        public const string MonthsToGoalMoreThan48ErroPlaceholder = nameof(MonthsToGoalMoreThan48ErroPlaceholder);
        public const string GoalAmountMoreThen9999999ErroPlaceholder = nameof(GoalAmountMoreThen9999999ErroPlaceholder);
        public const string OtherTitle = nameof(OtherTitle);
        /// <summary>
        /// This wrapped declaration yields "GLPGoalDatePastCurrentDateErrorLabel". The "100Years"
        /// in the next key is text, not a check.
        /// </summary>
        public const string GLPGoalDatePastCurrentDateErrorLabel =
                                        nameof(GLPGoalDatePastCurrentDateErrorLabel);
        public const string GLPGoalDateMore100YearsErrorLabel = nameof(GLPGoalDateMore100YearsErrorLabel);
        public const string GLPGoalDateEmptyErrorLabel = nameof(GLPGoalDateEmptyErrorLabel);
        public const string GoalAmountLessThen100ErroPlaceholder =nameof(GoalAmountLessThen100ErroPlaceholder);
        public const string GLPItemToPurchaseSpecialCharErroPlaceholder = nameof(GLPItemToPurchaseSpecialCharErroPlaceholder);
        public const string GLPItemToPurchaseRequiredErroPlaceholder = nameof(GLPItemToPurchaseRequiredErroPlaceholder);
        /// <summary>
        /// "MaxChar" names no length here. The value is the identifier, and no character limit is
        /// stored in this class.
        /// </summary>
        public const string GLPItemToPurchaseMaxCharErroPlaceholder = nameof(GLPItemToPurchaseMaxCharErroPlaceholder);
        public const string HouseTitle = nameof(HouseTitle);
        public const string CarTitle = nameof(CarTitle);
        public const string WeddingTitle = nameof(WeddingTitle);
        public const string EducationTitle = nameof(EducationTitle);
        /// <summary>
        /// The personal info next-button key sits under the goals heading. It is distinct from the
        /// plain "Next" key.
        /// </summary>
        public const string PersonalInfoNextButtonLabel = nameof(PersonalInfoNextButtonLabel);

        //INVEST GOALS	
        public const string RetirementRothIraAccountLabel = nameof(RetirementRothIraAccountLabel);
        /// <summary>
        /// Three retirement account keys differ only in RothIra, TraditionalIra and NonIra.
        /// NonIRAAccountLabel, NonIRALabel, RothIRALabel and TraditionalIRALabel, further down, use
        /// upper-case "IRA" and are separate keys.
        /// </summary>
        public const string RetirementTraditionalIraAccountLabel = nameof(RetirementTraditionalIraAccountLabel);
        public const string RetirementNonIraAccountLabel = nameof(RetirementNonIraAccountLabel);
        public const string EmergencyFundTitleLabel = nameof(EmergencyFundTitleLabel);
        public const string RetirementHeaderTitle = nameof(RetirementHeaderTitle);
        public const string GoalLargePurchaseTitleLabel = nameof(GoalLargePurchaseTitleLabel);
        public const string GoalString = nameof(GoalString);
        public const string GoalBuildWealthTitle = nameof(GoalBuildWealthTitle);

        /// <summary>
        /// The title key is spelled "Recomended" and the description key on the next line
        /// "Recommended". Each value matches its own spelling.
        /// </summary>
        public const string RecomendedProgressLoaderTitle = nameof(RecomendedProgressLoaderTitle);
        public const string RecommendedPortfolioProgressLoaderDescription = nameof(RecommendedPortfolioProgressLoaderDescription);

        //INVEST GOALS
        public const string NonIRAAccountLabel = nameof(NonIRAAccountLabel);
        public const string SpendYearMoreThen9999999ErroPlaceholder = nameof(SpendYearMoreThen9999999ErroPlaceholder);
        public const string SpendYearErroPlaceholder = nameof(SpendYearErroPlaceholder);
        /// <summary>
        /// The three retirement age keys differ in their middle words: plain AgeErro,
        /// InvalidAgeErro and AgeRequiredErro. Each is its own entry.
        /// </summary>
        public const string RetirementAgeErroPlaceholder = nameof(RetirementAgeErroPlaceholder);
        public const string RetirementInvalidAgeErroPlaceholder = nameof(RetirementInvalidAgeErroPlaceholder);
        public const string RetirementAgeRequiredErroPlaceholder = nameof(RetirementAgeRequiredErroPlaceholder);
        public const string InvestmentProfileJointDescriptionMPLbl = nameof(InvestmentProfileJointDescriptionMPLbl);
        public const string FinancialInfoCombinedTitleLabel = nameof(FinancialInfoCombinedTitleLabel);

        //APPLICATION RESULTS CONTENT
        public const string ResultsPageManagedPortfolioLabel = nameof(ResultsPageManagedPortfolioLabel);
        public const string ManagedPortfolioApplicationLabel = nameof(ManagedPortfolioApplicationLabel);
        public const string YourManagedPortfolioGoal = nameof(YourManagedPortfolioGoal);
        public const string NonIRALabel = nameof(NonIRALabel);
        public const string RothIRALabel = nameof(RothIRALabel);
        public const string TraditionalIRALabel = nameof(TraditionalIRALabel);
        public const string ReviewInvestmentGoalLabel = nameof(ReviewInvestmentGoalLabel);
        /// <summary>
        /// ReviewAgeOfRetirement, ReviewYearlyExpenses, ReviewGoalAmount, ReviewMonthToGoal and
        /// ReviewGoalDate drop the "Label" suffix that most review keys carry. Their values follow
        /// the identifiers exactly.
        /// </summary>
        public const string ReviewAgeOfRetirement = nameof(ReviewAgeOfRetirement);
        public const string ReviewYearlyExpenses = nameof(ReviewYearlyExpenses);
        public const string ReviewGoalAmount = nameof(ReviewGoalAmount);
        public const string ReviewMonthToGoal = nameof(ReviewMonthToGoal);
        public const string ReviewGoalDate = nameof(ReviewGoalDate);
        public const string ReviewRiskPreferenceLabel = nameof(ReviewRiskPreferenceLabel);
        public const string ReviewRiskRewardTradeOffLabel = nameof(ReviewRiskRewardTradeOffLabel);
        public const string ReviewPortfolioAllocationLabel = nameof(ReviewPortfolioAllocationLabel);
        public const string MPAnswerDisplayName = nameof(MPAnswerDisplayName);
        public const string ManagedPortfolioRiskAnswer = nameof(ManagedPortfolioRiskAnswer);
        public const string ManagedPortfolioRiskQuestion = nameof(ManagedPortfolioRiskQuestion);

        //PORTFOLIO QUESTION NAME
        public const string RiskQuestionPageTitle = nameof(RiskQuestionPageTitle);

        //PORTFOLIO LIST NAME
        public const string RealEstateInvestmentTrustFull =nameof(RealEstateInvestmentTrustFull);
        /// <summary>
        /// The Full and Short keys differ only in their last word. Both must exist as separate
        /// entries.
        /// </summary>
        public const string RealEstateInvestmentTrustShort = nameof(RealEstateInvestmentTrustShort);

        //RISK TYPE VALUES 
        public const string RiskLevelVeryAggressiveText = nameof(RiskLevelVeryAggressiveText);
        /// <summary>
        /// The five risk-level keys run from VeryAggressive to VeryConservative. The values are
        /// names, not ordinals, so their declaration order gives no ranking a caller could compare.
        /// </summary>
        public const string RiskLevelAggressiveText = nameof(RiskLevelAggressiveText);
        public const string RiskLevelModerateText = nameof(RiskLevelModerateText);
        public const string RiskLevelConservativeText = nameof(RiskLevelConservativeText);
        public const string RiskLevelVeryConservativeText = nameof(RiskLevelVeryConservativeText);
        public const string InvestmentProfileDescriptionLbl = nameof(InvestmentProfileDescriptionLbl);
        public const string SelectYourInvestmentObjectiveText = nameof(SelectYourInvestmentObjectiveText);
        public const string TimeHorizonTitle = nameof(TimeHorizonTitle);
        public const string TimeHorizonDescription = nameof(TimeHorizonDescription);
        public const string RiskToleranceTitle = nameof(RiskToleranceTitle);
        public const string RiskToleranceDescriptionText = nameof(RiskToleranceDescriptionText);
        public const string DividendInstructionsTitle = nameof(DividendInstructionsTitle);
        public const string DividendInstructionsDescription = nameof(DividendInstructionsDescription);

        //REVIEW EXISTING STEP
        public const string ReviewMarginExperienceLabel = nameof(ReviewMarginExperienceLabel);
        public const string ReviewStockExperienceLabel = nameof(ReviewStockExperienceLabel);
        public const string ReviewAnnuitiesExperienceLabel = nameof(ReviewAnnuitiesExperienceLabel);
        public const string ReviewBondExperienceLabel = nameof(ReviewBondExperienceLabel);
        public const string ReviewMutualFundExperienceLabel = nameof(ReviewMutualFundExperienceLabel);
        public const string ReviewOptionsExperienceLabel = nameof(ReviewOptionsExperienceLabel);
        public const string ReviewOptionsTransactionsExperienceLabel = nameof(ReviewOptionsTransactionsExperienceLabel);

        //Cash sweep label
        public const string YesCashSweepProgramText = nameof(YesCashSweepProgramText);
        /// <summary>
        /// These Yes/No keys differ from the cash sweep card titles at the top of the class,
        /// CashSweepEditYesCardTitleLabel and CashSweepEditNoCardTitleLabel. The two pairs are
        /// unrelated texts.
        /// </summary>
        public const string NoCashSweepProgramText = nameof(NoCashSweepProgramText);
        public const string MPDonutChartMessageText = nameof(MPDonutChartMessageText);

        /// <summary>
        /// The three greeting keys hold only their names. No time-of-day rule is in this class.
        /// </summary>
        public const string GoodMorningText = nameof(GoodMorningText);
        public const string GoodAfternoonText = nameof(GoodAfternoonText);
        public const string GoodEveningText = nameof(GoodEveningText);
        public const string PersonalInfoLabel = nameof(PersonalInfoLabel);
        public const string YourApplicationLabel = nameof(YourApplicationLabel);
        public const string StatementsAndDocumentsLabel = nameof(StatementsAndDocumentsLabel);
        public const string DirectDepositLabel = nameof(DirectDepositLabel);
        public const string SettingsLabel = nameof(SettingsLabel);
        public const string ClosedAccountLabel = nameof(ClosedAccountLabel);
        public const string OffersLabel = nameof(OffersLabel);
        public const string ProductsAndServicesLabel = nameof(ProductsAndServicesLabel);
        public const string ReferAFriendLabel = nameof(ReferAFriendLabel);
        public const string MessagesLabel = nameof(MessagesLabel);
        public const string AlertsLabel = nameof(AlertsLabel);
        public const string HelpCenterLabel = nameof(HelpCenterLabel);
        /// <summary>
        /// FindATMLabel and FindATMPillText, near the end of the class, are different keys despite
        /// the shared "FindATM" prefix.
        /// </summary>
        public const string FindATMLabel = nameof(FindATMLabel);
        public const string RateOurAppLabel = nameof(RateOurAppLabel);
        public const string LegalLabel = nameof(LegalLabel);
        public const string ATMLeaveTitle = nameof(ATMLeaveTitle);
        public const string ATMLeaveSubTitle = nameof(ATMLeaveSubTitle);
        public const string ATMAcceptLeaveTitle = nameof(ATMAcceptLeaveTitle);
        public const string ATMDeclineLeaveTitle = nameof(ATMDeclineLeaveTitle);
        public const string MegaMenuText = nameof(MegaMenuText);
        public const string DuplicateAccountEmailInfoLabel = nameof(DuplicateAccountEmailInfoLabel);
        public const string ResultsPageAdditionalOwnerLabel3 = nameof(ResultsPageAdditionalOwnerLabel3);
        public const string ResultsPageAdditionalOwnerLabel4 = nameof(ResultsPageAdditionalOwnerLabel4);
        public const string ResultsPageAdditionalOwnerLabel5 = nameof(ResultsPageAdditionalOwnerLabel5);
        public const string YourApplicationRemoveText = nameof(YourApplicationRemoveText);
        /// <summary>
        /// One key writes the number as "55" and the next as "FiftyFive". They are two different
        /// strings, and neither can be found by a lookup spelled the other way.
        /// </summary>
        public const string AgeRestriction55ErrorLabel = nameof(AgeRestriction55ErrorLabel);
        public const string DateOfBirthBelowFiftyFiveErrorLabel = nameof(DateOfBirthBelowFiftyFiveErrorLabel);

        //Application Name Constant 
        public const string PersonalInfoTooltipText = nameof(PersonalInfoTooltipText);
        /// <summary>
        /// The tooltip key for "Other" differs from PersonalInfoTooltipText only by the word
        /// "Other". The title keys that follow differ only in Individual, Joint, Trust and Minor.
        /// </summary>
        public const string PersonalInfoOtherTooltipText = nameof(PersonalInfoOtherTooltipText);
        public const string IndividualTitle = nameof(IndividualTitle);
        public const string JointTitle = nameof(JointTitle);
        public const string TrustTitle = nameof(TrustTitle);
        public const string MinorTitle = nameof(MinorTitle);

        /// <summary>
        /// This is a literal, not nameof, so the key is longer than the identifier: it is the
        /// identifier followed by "(Jalvitor)" in parentheses. Changing the identifier does not
        /// change the key, and the resource entry must use the full text with the parentheses.
        /// </summary>
        public const string PersonalDepositAccountAgreementScheduleOfFeeJalvitor = "PersonalDepositAccountAgreementScheduleOfFeeJalvitor(Jalvitor)";
        public const string ConsumerPrivacyPolicy = nameof(ConsumerPrivacyPolicy);
        public const string EDisclosuresStatementJalvitor = nameof(EDisclosuresStatementJalvitor);
        public const string RetirementPersonalInvestmentAccountLabel = nameof(RetirementPersonalInvestmentAccountLabel);
        /// <summary>
        /// The "Res" suffix is kept in the value, which is "SelfDirectedTradingRes".
        /// ManagedPortfolioRes, on the next line, follows the same rule.
        /// </summary>
        public const string SelfDirectedTradingRes = nameof(SelfDirectedTradingRes);
        public const string ManagedPortfolioRes = nameof(ManagedPortfolioRes);

        //Application Header Constant
        public const string SDTSubmitButtonText = nameof(SDTSubmitButtonText);
        public const string SDTDocumentUpload = nameof(SDTDocumentUpload);
        public const string SDTSelectProduct = nameof(SDTSelectProduct);
        public const string SDTCancelText = nameof(SDTCancelText);
        public const string SDTApplyNowText = nameof(SDTApplyNowText);
        /// <summary>
        /// The lower-case "m" in "SDTmanagedPortfolioValue" is kept in the key. The status keys
        /// below, such as SDTnotStartedValue, likewise keep their lower-case second word.
        /// </summary>
        public const string SDTmanagedPortfolioValue = nameof(SDTmanagedPortfolioValue);

        //Error Alert
        public const string OkText = nameof(OkText);
        public const string ErrorText = nameof(ErrorText);
        public const string InvalidApplicantID = nameof(InvalidApplicantID);

        //Status Constant
        public const string SDTdefaultSecondaryApplicantValue = nameof(SDTdefaultSecondaryApplicantValue);
        public const string SDTnotStartedValue = nameof(SDTnotStartedValue);
        public const string SDTsecondaryValue = nameof(SDTsecondaryValue);
        public const string SDTtradingValue = nameof(SDTtradingValue);
        public const string SDTtargetAmountValue = nameof(SDTtargetAmountValue);

        //Review Resulpage Error Alert
        public const string APIError = nameof(APIError);
        /// <summary>
        /// OkMessage is a separate key from OkText in the error alert section. The two do not share
        /// a value.
        /// </summary>
        public const string OkMessage = nameof(OkMessage);

        public  const string DocumentUploadInvalidMessage = nameof(DocumentUploadInvalidMessage);
        public  const string ResultsPageResultDocumentPendingLabel = nameof(ResultsPageResultDocumentPendingLabel);

        //ADD APPLICATION RESULTS PAGE
        public const string GotoMyPortfolio = nameof(GotoMyPortfolio);

        //PRISATIX NAME
        public const string SDTAccountValue = nameof(SDTAccountValue);
        public const string MPOAccountValue = nameof(MPOAccountValue);
        public const string AppLinkRequestReceived = nameof(AppLinkRequestReceived);
        /// <summary>
        /// The three deep-linking keys share the prefix Deeplinking with a lower-case "l". The
        /// Document and Applicant variants add one word each.
        /// </summary>
        public const string Deeplinking = nameof(Deeplinking);
        public const string DeeplinkingDocument = nameof(DeeplinkingDocument);
        public const string DeeplinkingApplicant = nameof(DeeplinkingApplicant);
        /// <summary>
        /// The value is the text "ClickNotificationURL", not an address.
        /// </summary>
        public const string ClickNotificationURL = nameof(ClickNotificationURL);
        public const string SDTAccountCustomer = nameof(SDTAccountCustomer);

        //Promo code
        public const string PromoCodeErrorMessage = nameof(PromoCodeErrorMessage);
        public const string PromoCodeSaveAlertLabel = nameof(PromoCodeSaveAlertLabel);
        public const string PromoCodeAddedAlertLabel = nameof(PromoCodeAddedAlertLabel);

        public const string AddApplicationPageTitle = nameof(AddApplicationPageTitle);
        public const string EditOccupationSaveAlertLabel = nameof(EditOccupationSaveAlertLabel);

        //EditIdentityInfo
        public const string EditIdentityInfoSaveAlertDialogLabel = nameof(EditIdentityInfoSaveAlertDialogLabel);
        public const string IdAddressEditTitle = nameof(IdAddressEditTitle);

        public const string JointApplicantSubTitle = nameof(JointApplicantSubTitle);
        public const string JointApplicantSubTitleMultipleProducts = nameof(JointApplicantSubTitleMultipleProducts);
        public const string WebActiveApplicationOnlineText = nameof(WebActiveApplicationOnlineText);
        public const string WebActiveApplicationOnlineWaitingText = nameof(WebActiveApplicationOnlineWaitingText);
        /// <summary>
        /// The underscore in the identifier is copied into the key:
        /// "WebActiveApplicationPending_CompleteWebApplicationText". The three Pending_ keys that
        /// follow keep their underscores the same way.
        /// </summary>
        public const string WebActiveApplicationPending_CompleteWebApplicationText = nameof(WebActiveApplicationPending_CompleteWebApplicationText);

        public const string WebActiveApplicationPending_CompleteSubApplicationText = nameof(WebActiveApplicationPending_CompleteSubApplicationText);
        public const string WebActiveApplicationPending_RemindMeLaterText = nameof(WebActiveApplicationPending_RemindMeLaterText);
        public const string WebActiveApplicationPending_DoItLaterText = nameof(WebActiveApplicationPending_DoItLaterText);


        public const string InvestCellTitle = nameof(InvestCellTitle);
        public const string InvestPageTitle = nameof(InvestPageTitle);
        public const string HomePageTitle = nameof(HomePageTitle);
        public const string BorrowPageTitle = nameof(BorrowPageTitle);
        public const string BankPageTitle = nameof(BankPageTitle);
        public const string PlanPageTitle = nameof(PlanPageTitle);

        //UPLOADDOCUMENTS
        public const string TaxDocument = nameof(TaxDocument);
        public const string TrustCertification = nameof(TrustCertification);

        //ADD APPLICATION RESULT PAGE
        public const string ResultsPageResultDeclinedLabel2 = nameof(ResultsPageResultDeclinedLabel2);
        /// <summary>
        /// The "Qualifile" key on the next line keeps that spelling exactly. It differs from the
        /// ExistingRelationship key on this line in its middle word.
        /// </summary>
        public const string ResultsPageResultDeclinedExistingRelationshipDetailLabel = nameof(ResultsPageResultDeclinedExistingRelationshipDetailLabel);
        public const string ResultsPageResultDeclinedQualifileRelationshipDetailLabel = nameof(ResultsPageResultDeclinedQualifileRelationshipDetailLabel);
        public const string ResultsPageChexSystemsSecurityFreezeTitle = nameof(ResultsPageChexSystemsSecurityFreezeTitle);
        public const string ResultsPageChexSystemsSecurityFreezeBody = nameof(ResultsPageChexSystemsSecurityFreezeBody);
        public const string ResultsPageThirdPartySecurityFreezeTitle = nameof(ResultsPageThirdPartySecurityFreezeTitle);
        public const string ResultsPageThirdPartySecurityFreezeBody = nameof(ResultsPageThirdPartySecurityFreezeBody);
        public const string ResultsPageResultDeclinedSuspiciousCIPHighRiskDetailLabel = nameof(ResultsPageResultDeclinedSuspiciousCIPHighRiskDetailLabel);
        public const string ResultsPageResultApplicationPendingDetailLabel = nameof(ResultsPageResultApplicationPendingDetailLabel);
        public const string ResultsPageResultApplicationPendingDetailLabel2 = nameof(ResultsPageResultApplicationPendingDetailLabel2);
        public const string ResultsPageResultInReviewDetailLabel = nameof(ResultsPageResultInReviewDetailLabel);
        public const string ResultsPageResubmitButtonLabel = nameof(ResultsPageResubmitButtonLabel);
        public const string ResultsPageCloseButtonLabel = nameof(ResultsPageCloseButtonLabel);
        /// <summary>
        /// The numbered footer keys (1 to 3 for this set, 1 to 5 for the set after it) are separate
        /// constants. The digits are text only, so adding another footer means declaring a new
        /// constant.
        /// </summary>
        public const string ResultsPageThirdPartySecurityFreezeBodyFooter1 = nameof(ResultsPageThirdPartySecurityFreezeBodyFooter1);
        public const string ResultsPageThirdPartySecurityFreezeBodyFooter2 = nameof(ResultsPageThirdPartySecurityFreezeBodyFooter2);
        public const string ResultsPageThirdPartySecurityFreezeBodyFooter3 = nameof(ResultsPageThirdPartySecurityFreezeBodyFooter3);
        public const string ResultsPageChexSystemsSecurityFreezeBodyFooter1 = nameof(ResultsPageChexSystemsSecurityFreezeBodyFooter1);
        public const string ResultsPageChexSystemsSecurityFreezeBodyFooter2 = nameof(ResultsPageChexSystemsSecurityFreezeBodyFooter2);
        public const string ResultsPageChexSystemsSecurityFreezeBodyFooter3 = nameof(ResultsPageChexSystemsSecurityFreezeBodyFooter3);
        public const string ResultsPageChexSystemsSecurityFreezeBodyFooter4 = nameof(ResultsPageChexSystemsSecurityFreezeBodyFooter4);
        public const string ResultsPageChexSystemsSecurityFreezeBodyFooter5 = nameof(ResultsPageChexSystemsSecurityFreezeBodyFooter5);
        public const string ResultsPageOnHoldLabel = nameof(ResultsPageOnHoldLabel);
        public const string ResultsPageResultReviewLabelOther = nameof(ResultsPageResultReviewLabelOther);
        public const string ResultsPageDetailDescriptionApproved = nameof(ResultsPageDetailDescriptionApproved);
        public const string ResultsPageDoneNextButtonLabel = nameof(ResultsPageDoneNextButtonLabel);

        /// <summary>
        /// The CD results keys mirror DeclinedLabel, ResultsPageDetailDescriptionApproved and
        /// ResultsPageAccountDetailButtonLabel, each with a leading "CD". They are independent
        /// entries.
        /// </summary>
        public const string CDDeclinedLabel = nameof(CDDeclinedLabel);
        public const string CDResultsPageDetailDescriptionApproved = nameof(CDResultsPageDetailDescriptionApproved);
        public const string CDResultsPageAccountDetailButtonLabel = nameof(CDResultsPageAccountDetailButtonLabel);
        public const string Other = nameof(Other);
        public const string ReviewPageHeaderLabel = nameof(ReviewPageHeaderLabel);
        /// <summary>
        /// The key is spelled "Perticular", as is PerticularThirdPartySecurityFreezeBody below.
        /// Each value matches its identifier.
        /// </summary>
        public const string PerticularChexFreezeBodyDescription = nameof(PerticularChexFreezeBodyDescription);
        public const string ChexSysSecurityFreezeBody5 = nameof(ChexSysSecurityFreezeBody5);
        /// <summary>
        /// The value is only the identifier text; it contains no name and no placeholder. Any name
        /// that goes with this key is not supplied by this constant.
        /// </summary>
        public const string ChexSysSecurityFreezeBodyWithName = nameof(ChexSysSecurityFreezeBodyWithName);
        public const string PerticularThirdPartySecurityFreezeBody = nameof(PerticularThirdPartySecurityFreezeBody);
        public const string ThirdPartySecurityFreezeBodyWithName = nameof(ThirdPartySecurityFreezeBodyWithName);
        public const string AccountNumberText = nameof(AccountNumberText);

        //EnrollmentFooter
        public const string EnrollmentFooterJalvitorIncLabel = nameof(EnrollmentFooterJalvitorIncLabel);
        public const string MPEnrollmentFooterJalvitorIncLabel = nameof(MPEnrollmentFooterJalvitorIncLabel);

        //Add Application Rebrand App Constants

        public const string MonthToDateTotalSpendingDescription = nameof(MonthToDateTotalSpendingDescription);
        /// <summary>
        /// The Header and Body keys carry digits as text. Body3 is declared later, after the
        /// product keys, and the with-account and without-account Header2 keys differ by "out".
        /// </summary>
        public const string Application1ApprovedResultHeader1 = nameof(Application1ApprovedResultHeader1);
        public const string BundleApprovedwithAccountResultHeader2 = nameof(BundleApprovedwithAccountResultHeader2);
        public const string BundleApprovedwithoutAccountResultHeader2 = nameof(BundleApprovedwithoutAccountResultHeader2);
        public const string Application1ApprovedResultBody1 = nameof(Application1ApprovedResultBody1);
        public const string Application1ApprovedResultBody2 = nameof(Application1ApprovedResultBody2);
        public const string ExitToHomeText = nameof(ExitToHomeText);
        public const string ExitToBankText = nameof(ExitToBankText);
        /// <summary>
        /// Spaces inside the nameof parentheses are ignored, so the value is "MultipleProductText"
        /// with no trailing spaces.
        /// </summary>
        public const string MultipleProductText = nameof(MultipleProductText  );
        public const string OverdraftLineofCredit = nameof(OverdraftLineofCredit);
        /// <summary>
        /// Unlike its neighbours, this is a literal. Its value is the visible text "Investor
        /// Checking { Individual }", braces and spaces included, and renaming the constant leaves
        /// that text unchanged.
        /// </summary>
        public const string InvestorCheckingText = "Investor Checking { Individual }";
        public const string Application1ApprovedResultBody3 = nameof(Application1ApprovedResultBody3);
        public const string PasswordResetText = nameof(PasswordResetText);
        public const string CloseButtonText = nameof(CloseButtonText);
        public const string PasswordResetMessageTitle = nameof(PasswordResetMessageTitle);
        public const string PasswordResetMessageBody = nameof(PasswordResetMessageBody);
        public const string BrokerageAccountsByJalvitorInvestText = nameof(BrokerageAccountsByJalvitorInvestText);
        public const string BrokerageAccountsByJalvitorInvestBodyText = nameof(BrokerageAccountsByJalvitorInvestBodyText);
        public const string IUnderstandText = nameof(IUnderstandText);
        public const string PaymentText = nameof(PaymentText);
        public const string StatementsText = nameof(StatementsText);
        public const string DepositPillText = nameof(DepositPillText);
        public const string MoveMoneyPillText = nameof(MoveMoneyPillText);
        public const string PayBillsPillsText = nameof(PayBillsPillsText);
        public const string FindATMPillText = nameof(FindATMPillText);
        public const string TradeText = nameof(TradeText);
        public const string SearchAndTradeText = nameof(SearchAndTradeText);
        public const string MoveMoneyTextIV = nameof(MoveMoneyTextIV);
        public const string OrdersText = nameof(OrdersText);
        public const string FundAccountsText = nameof(FundAccountsText);

        /// <summary>
        /// These two are lower-case literals, "secondary" and "primary", not nameof keys. The ==
        /// operator compares strings ordinally and is case-sensitive, so "Primary" does not equal
        /// PrimaryUser.
        /// </summary>
        public const string SecondaryUser = "secondary";
        public const string PrimaryUser = "primary";


        public const string MoreInfoRequiredContentDOB = nameof(MoreInfoRequiredContentDOB);
        public const string MoreInfoRequiredAlienUserContent = nameof(MoreInfoRequiredAlienUserContent);
        /// <summary>
        /// This is a fixed literal like the user constants above, not a nameof key. Renaming the
        /// constant does not change its text.
        /// </summary>
        public const string RESIDENT_ALIEN_SSN = "000000000";
        public const string ExitButtonText = nameof(ExitButtonText);
        public const string EnrollmentErrorSaveExitLabel = nameof(EnrollmentErrorSaveExitLabel);

        public const string SignInText = nameof(SignInText);
        public const string PhoneNumberText = nameof(PhoneNumberText);
        /// <summary>
        /// The digits 2 and 5 are part of the key names. The class declares no other
        /// InvestorCheckingContent numbers, and these keys are unrelated to the literal
        /// InvestorCheckingText.
        /// </summary>
        public const string InvestorCheckingContent2 = nameof(InvestorCheckingContent2);
        public const string InvestorCheckingContent5 = nameof(InvestorCheckingContent5);
        /// <summary>
        /// The secondary variant differs from AgeRestrictedAccountMessage only by its
        /// "ForSecondary" ending, so it is a separate key with its own entry.
        /// </summary>
        public const string AgeRestrictedAccountMessageForSecondary = nameof(AgeRestrictedAccountMessageForSecondary);

    }

}
