/*
 * Exposes display strings as static read-only properties, each of which passes one fixed key
 * literal to ResourceManager.GetString and hands the returned string straight back to the caller.
 * No field stores a result, so every property read performs a fresh lookup and nothing here keeps
 * state between calls. The properties do not depend on one another and can be read in any order.
 * Because TextResources is partial, these members merge with any other declarations of the same
 * class in this namespace into one type.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// In every property of this file the key literal equals the property name, but the two are
        /// independent: renaming the property leaves the lookup unchanged, while editing the
        /// literal makes the getter read a different resource entry.
        /// </summary>
        public static string GoodUntilDescriptionLabel => ResourceManager.GetString("GoodUntilDescriptionLabel");

        public static string GoodUntilText => ResourceManager.GetString("GoodUntilText");

        /// <summary>
        /// GoToAdvancedTradingText and GotoMyPortfolio differ in the casing of "To"; each literal
        /// is passed exactly as written, so the casing has to stay in step with the name of its
        /// resource entry.
        /// </summary>
        public static string GoToAdvancedTradingText => ResourceManager.GetString("GoToAdvancedTradingText");

        public static string GotoMyPortfolio => ResourceManager.GetString("GotoMyPortfolio");

        public static string GotoText => ResourceManager.GetString("GotoText");

        public static string GraphEmptyLinkText => ResourceManager.GetString("GraphEmptyLinkText");

        public static string GraphEmptyStateText => ResourceManager.GetString("GraphEmptyStateText");

        /// <summary>
        /// The getter does no formatting or trimming, so whatever text the GreaterThan24 entry
        /// holds, including any format placeholders, reaches callers exactly as stored.
        /// </summary>
        public static string GreaterThan24 => ResourceManager.GetString("GreaterThan24");

        public static string HangtightText => ResourceManager.GetString("HangtightText");

        public static string HawaiiText => ResourceManager.GetString("HawaiiText");

        public static string HazardInsuranceKey => ResourceManager.GetString("HazardInsuranceKey");

        public static string HeaderLabelBeneficiary => ResourceManager.GetString("HeaderLabelBeneficiary");

        public static string HeadquartersText => ResourceManager.GetString("HeadquartersText");

        /// <summary>
        /// The HelpCenter entries are separate keys; a screen that shows several of them reads each
        /// through its own property, and changing the text of one entry leaves the others
        /// untouched.
        /// </summary>
        public static string HelpCenterAskEvo => ResourceManager.GetString("HelpCenterAskEvo");

        public static string HelpCenterGuides => ResourceManager.GetString("HelpCenterGuides");

        public static string HelpCenterHeaderTitleLabel => ResourceManager.GetString("HelpCenterHeaderTitleLabel");

        public static string HelpCenterLabel => ResourceManager.GetString("HelpCenterLabel");

        public static string HelpCenterMessageSupport => ResourceManager.GetString("HelpCenterMessageSupport");

        public static string HelpCenterText => ResourceManager.GetString("HelpCenterText");

        public static string HelperSecurityText => ResourceManager.GetString("HelperSecurityText");

        /// <summary>
        /// Adding and updating a note use two distinct keys, so the caller picks the property for
        /// each case and no key is built from a flag at runtime.
        /// </summary>
        public static string HighBalanceAlertAddNoteText => ResourceManager.GetString("HighBalanceAlertAddNoteText");

        public static string HighBalanceAlertNoteText => ResourceManager.GetString("HighBalanceAlertNoteText");

        public static string HighBalanceAlertText => ResourceManager.GetString("HighBalanceAlertText");

        public static string HighBalanceAlertUpdateNoteText => ResourceManager.GetString("HighBalanceAlertUpdateNoteText");

        public static string HighBalanceCellDetailText => ResourceManager.GetString("HighBalanceCellDetailText");

        public static string HighBalanceCellTitle => ResourceManager.GetString("HighBalanceCellTitle");

        public static string HighBalanceText => ResourceManager.GetString("HighBalanceText");

        public static string HoldingsEmptyStateText => ResourceManager.GetString("HoldingsEmptyStateText");

        public static string HomeAddress => ResourceManager.GetString("HomeAddress");

        /// <summary>
        /// HomeAddressApartmentOrSuiteEntryPlaceholder and
        /// HomeAddressApartmentOrSuitePlaceholderText are two different entries despite their
        /// similar names, so editing the text behind one does not change what the other returns.
        /// </summary>
        public static string HomeAddressApartmentOrSuiteEntryPlaceholder => ResourceManager.GetString("HomeAddressApartmentOrSuiteEntryPlaceholder");

        public static string HomeAddressApartmentOrSuitePlaceholderText => ResourceManager.GetString("HomeAddressApartmentOrSuitePlaceholderText");

        public static string HomeAddressApartmentOrSuiteTitleText => ResourceManager.GetString("HomeAddressApartmentOrSuiteTitleText");

        public static string HomeAddressJalvitorValidatableInputPlaceholderText => ResourceManager.GetString("HomeAddressJalvitorValidatableInputPlaceholderText");

        public static string HomeAddressJalvitorValidatableInputTitleText => ResourceManager.GetString("HomeAddressJalvitorValidatableInputTitleText");

        public static string HomeAddressCDDialogDescriptionLabel => ResourceManager.GetString("HomeAddressCDDialogDescriptionLabel");

        public static string HomeAddressCDDialogTitleLabel => ResourceManager.GetString("HomeAddressCDDialogTitleLabel");

        public static string HomeAddressCheckboxLabel => ResourceManager.GetString("HomeAddressCheckboxLabel");

        public static string HomeAddressCityEntryPlaceholder => ResourceManager.GetString("HomeAddressCityEntryPlaceholder");

        public static string HomeAddressConfirmDescriptionLabel => ResourceManager.GetString("HomeAddressConfirmDescriptionLabel");

        /// <summary>
        /// The key is matched by its exact characters, so "Lable" in this literal and the next must
        /// stay as written unless the resource entry is renamed to the same spelling.
        /// </summary>
        public static string HomeAddressContentDescriptionLable => ResourceManager.GetString("HomeAddressContentDescriptionLable");

        public static string HomeAddressContentTitleLable => ResourceManager.GetString("HomeAddressContentTitleLable");

        public static string HomeAddressDialogDescriptionLabel => ResourceManager.GetString("HomeAddressDialogDescriptionLabel");

        public static string HomeAddressDialogHeaderLabel => ResourceManager.GetString("HomeAddressDialogHeaderLabel");

        public static string HomeAddressDialogPrimaryButtonLabel => ResourceManager.GetString("HomeAddressDialogPrimaryButtonLabel");

        public static string HomeAddressDialogSecondaryButtonLabel => ResourceManager.GetString("HomeAddressDialogSecondaryButtonLabel");

        public static string HomeAddressDialogTitleLabel => ResourceManager.GetString("HomeAddressDialogTitleLabel");

        /// <summary>
        /// The address error strings from here through HomeAddressZipCodeErrorPlaceholder are plain
        /// text getters; no validation happens in this class, and callers decide which message to
        /// show and when.
        /// </summary>
        public static string HomeAddressInvalidZipCodeError => ResourceManager.GetString("HomeAddressInvalidZipCodeError");

        public static string HomeAddressNextButtonLabel => ResourceManager.GetString("HomeAddressNextButtonLabel");

        public static string HomeAddressPoBoxErrorPlaceholder => ResourceManager.GetString("HomeAddressPoBoxErrorPlaceholder");

        public static string HomeAddressRequiredErrorInvalidPlaceholder => ResourceManager.GetString("HomeAddressRequiredErrorInvalidPlaceholder");

        public static string HomeAddressRequiredErrorPlaceholder => ResourceManager.GetString("HomeAddressRequiredErrorPlaceholder");

        public static string HomeAddressStateDropdownPlaceholder => ResourceManager.GetString("HomeAddressStateDropdownPlaceholder");

        public static string HomeAddressStateErrorMessage => ResourceManager.GetString("HomeAddressStateErrorMessage");

        public static string HomeAddressStreetAddressEntryPlaceholder => ResourceManager.GetString("HomeAddressStreetAddressEntryPlaceholder");

        public static string HomeAddressTitleLabel => ResourceManager.GetString("HomeAddressTitleLabel");

        public static string HomeAddressZipCodeEntryPlaceholder => ResourceManager.GetString("HomeAddressZipCodeEntryPlaceholder");

        public static string HomeAddressZipCodeErrorPlaceholder => ResourceManager.GetString("HomeAddressZipCodeErrorPlaceholder");

        /// <summary>
        /// HomeCDAddressDialogPrimaryButtonLabel is a separate key from
        /// HomeAddressDialogPrimaryButtonLabel, so the two dialogs can carry different button text
        /// even though both getters work the same way.
        /// </summary>
        public static string HomeCDAddressDialogPrimaryButtonLabel => ResourceManager.GetString("HomeCDAddressDialogPrimaryButtonLabel");

        public static string HomeGreetingTileSubtitle => ResourceManager.GetString("HomeGreetingTileSubtitle");

        public static string HomeHeaderTitleLabel => ResourceManager.GetString("HomeHeaderTitleLabel");

        public static string HomemakerText => ResourceManager.GetString("HomemakerText");

        public static string HomePageTitle => ResourceManager.GetString("HomePageTitle");

        /// <summary>
        /// The HomePhone entries run from here to HomePhoneValidationText as eight independent
        /// keys; each getter reads only its own entry.
        /// </summary>
        public static string HomePhoneDeleteText => ResourceManager.GetString("HomePhoneDeleteText");

        public static string HomePhoneDescriptionText => ResourceManager.GetString("HomePhoneDescriptionText");

        public static string HomePhoneHeaderText => ResourceManager.GetString("HomePhoneHeaderText");

        public static string HomePhoneNavigationHeaderTitle => ResourceManager.GetString("HomePhoneNavigationHeaderTitle");

        public static string HomePhonePlaceholderText => ResourceManager.GetString("HomePhonePlaceholderText");

        public static string HomePhoneSaveText => ResourceManager.GetString("HomePhoneSaveText");

        public static string HomePhoneTitleText => ResourceManager.GetString("HomePhoneTitleText");

        public static string HomePhoneValidationText => ResourceManager.GetString("HomePhoneValidationText");

        public static string HouseTitle => ResourceManager.GetString("HouseTitle");

        /// <summary>
        /// The title key spells "Beneficiaries" while the four sub-text keys spell "Beneficiarys";
        /// each literal must match its own entry, so code building these keys by concatenation
        /// would need both spellings.
        /// </summary>
        public static string HowDoAccountBeneficiariesWorkTitle => ResourceManager.GetString("HowDoAccountBeneficiariesWorkTitle");

        /// <summary>
        /// The four numbered sub-texts are fetched one at a time; showing all of them takes four
        /// property reads, each a separate lookup.
        /// </summary>
        public static string HowDoAccountBeneficiarysWorkSubText1 => ResourceManager.GetString("HowDoAccountBeneficiarysWorkSubText1");

        public static string HowDoAccountBeneficiarysWorkSubText2 => ResourceManager.GetString("HowDoAccountBeneficiarysWorkSubText2");

        public static string HowDoAccountBeneficiarysWorkSubText3 => ResourceManager.GetString("HowDoAccountBeneficiarysWorkSubText3");

        public static string HowDoAccountBeneficiarysWorkSubText4 => ResourceManager.GetString("HowDoAccountBeneficiarysWorkSubText4");

        public static string HowDoesThisWorkTooltip => ResourceManager.GetString("HowDoesThisWorkTooltip");

        public static string HowDoIchooseInfoDescription => ResourceManager.GetString("HowDoIchooseInfoDescription");

        public static string HowDoIchooseInfoLabel => ResourceManager.GetString("HowDoIchooseInfoLabel");

        public static string HowDoIchooseLabel => ResourceManager.GetString("HowDoIchooseLabel");

        /// <summary>
        /// The first body key carries no numeral while the later ones run 2 to 5, so a key built as
        /// "HowGoalPerformanceCalculatedBody" plus an index would miss this entry when the index is
        /// 1.
        /// </summary>
        public static string HowGoalPerformanceCalculatedBody => ResourceManager.GetString("HowGoalPerformanceCalculatedBody");

        public static string HowGoalPerformanceCalculatedBody2 => ResourceManager.GetString("HowGoalPerformanceCalculatedBody2");

        public static string HowGoalPerformanceCalculatedBody3 => ResourceManager.GetString("HowGoalPerformanceCalculatedBody3");

        public static string HowGoalPerformanceCalculatedBody4 => ResourceManager.GetString("HowGoalPerformanceCalculatedBody4");

        public static string HowGoalPerformanceCalculatedBody5 => ResourceManager.GetString("HowGoalPerformanceCalculatedBody5");

        public static string HowGoalPerformanceCalculatedText => ResourceManager.GetString("HowGoalPerformanceCalculatedText");

        public static string HowIsYourVantageCalculatedQuestion => ResourceManager.GetString("HowIsYourVantageCalculatedQuestion");

        public static string HowLongPaymentTakeText => ResourceManager.GetString("HowLongPaymentTakeText");

        /// <summary>
        /// P1 through P6 run without a gap, so building "HowProjectionCalculatedTextP" plus n for n
        /// from 1 to 6 names all six entries, although each property here uses its own fixed
        /// literal.
        /// </summary>
        public static string HowProjectionCalculatedTextP1 => ResourceManager.GetString("HowProjectionCalculatedTextP1");

        public static string HowProjectionCalculatedTextP2 => ResourceManager.GetString("HowProjectionCalculatedTextP2");

        public static string HowProjectionCalculatedTextP3 => ResourceManager.GetString("HowProjectionCalculatedTextP3");

        public static string HowProjectionCalculatedTextP4 => ResourceManager.GetString("HowProjectionCalculatedTextP4");

        public static string HowProjectionCalculatedTextP5 => ResourceManager.GetString("HowProjectionCalculatedTextP5");

        public static string HowProjectionCalculatedTextP6 => ResourceManager.GetString("HowProjectionCalculatedTextP6");

        /// <summary>
        /// The lowercase "this" in HowthisProjectionCalculatedTitleText is part of the key and is
        /// passed exactly as written.
        /// </summary>
        public static string HowthisProjectionCalculatedTitleText => ResourceManager.GetString("HowthisProjectionCalculatedTitleText");

        public static string HowToNavigationText => ResourceManager.GetString("HowToNavigationText");

        public static string HowWorksBillPayText => ResourceManager.GetString("HowWorksBillPayText");

        public static string HypenLabel => ResourceManager.GetString("HypenLabel");

        public static string IdAddressEditTitle => ResourceManager.GetString("IdAddressEditTitle");

        public static string IdahoText => ResourceManager.GetString("IdahoText");

        /// <summary>
        /// IDBack and IDFront use uppercase "ID" while IdAddressEditTitle and IdInformationText use
        /// "Id"; each getter passes its literal unchanged, so each spelling has to match its own
        /// entry.
        /// </summary>
        public static string IDBack => ResourceManager.GetString("IDBack");

        public static string IdentityVerification => ResourceManager.GetString("IdentityVerification");

        public static string IDFront => ResourceManager.GetString("IDFront");

        public static string IdInformationText => ResourceManager.GetString("IdInformationText");

        /// <summary>
        /// The longer key below is a distinct entry, not built from this one, so the two texts can
        /// be edited independently.
        /// </summary>
        public static string IfYouLeaveNowText => ResourceManager.GetString("IfYouLeaveNowText");

        public static string IfYouLeaveNowYourProgressWillBeLostText => ResourceManager.GetString("IfYouLeaveNowYourProgressWillBeLostText");

        public static string IllinoiseText => ResourceManager.GetString("IllinoiseText");

        public static string ImagePlaceholderLabel => ResourceManager.GetString("ImagePlaceholderLabel");

        public static string ImageUploadDescriptionText => ResourceManager.GetString("ImageUploadDescriptionText");

        public static string ImageUploadErrorText => ResourceManager.GetString("ImageUploadErrorText");

        public static string ImageUploadSpecifiedErrorText => ResourceManager.GetString("ImageUploadSpecifiedErrorText");

        public static string ImageUploadText => ResourceManager.GetString("ImageUploadText");

        public static string ImpactCreditScoreAdvise => ResourceManager.GetString("ImpactCreditScoreAdvise");

        public static string InactivityLogoutText => ResourceManager.GetString("InactivityLogoutText");

        public static string IncomeSourceDetailsText => ResourceManager.GetString("IncomeSourceDetailsText");

        public static string IncomeSourceDetailsTooltipText => ResourceManager.GetString("IncomeSourceDetailsTooltipText");

        public static string IncomeSourceEmptyStateSubText => ResourceManager.GetString("IncomeSourceEmptyStateSubText");

        public static string IncomeSourceEmptyStateText => ResourceManager.GetString("IncomeSourceEmptyStateText");

        public static string IncomeSourceNameInputErrorText => ResourceManager.GetString("IncomeSourceNameInputErrorText");

        public static string IncomeSourceNameText => ResourceManager.GetString("IncomeSourceNameText");

        public static string IncomeSourceSubtitleText => ResourceManager.GetString("IncomeSourceSubtitleText");

        public static string IncomeSourceText => ResourceManager.GetString("IncomeSourceText");

        public static string IncomeTaxWithholdingText => ResourceManager.GetString("IncomeTaxWithholdingText");

        public static string IncomeTaxWithholdingTitle => ResourceManager.GetString("IncomeTaxWithholdingTitle");

        public static string IncomeTypeText => ResourceManager.GetString("IncomeTypeText");

        /// <summary>
        /// The underscore and every character of IncomingFoundsLabelRIA_MM belong to the lookup
        /// key, so the literal must be kept exactly as the resource entry names it.
        /// </summary>
        public static string IncomingFoundsLabelRIA_MM => ResourceManager.GetString("IncomingFoundsLabelRIA_MM");

        public static string IncorrectCredentials => ResourceManager.GetString("IncorrectCredentials");

        public static string IncorrectCurrentPasswordBody => ResourceManager.GetString("IncorrectCurrentPasswordBody");

        public static string IncorrectCurrentPasswordHeader => ResourceManager.GetString("IncorrectCurrentPasswordHeader");

        /// <summary>
        /// The three IncorrectDepositePopup keys share the "Deposite" spelling; a title, message
        /// and button text each come from their own entry.
        /// </summary>
        public static string IncorrectDepositePopupMsgText => ResourceManager.GetString("IncorrectDepositePopupMsgText");

        public static string IncorrectDepositePopupTitleText => ResourceManager.GetString("IncorrectDepositePopupTitleText");

        public static string IncorrectDepositePopupTryAgainButtonText => ResourceManager.GetString("IncorrectDepositePopupTryAgainButtonText");

        /// <summary>
        /// IncorrectPassText, IncorrectPassTitle and IncorrectPasswordText are three separate keys,
        /// so swapping one property for another changes which stored text is shown.
        /// </summary>
        public static string IncorrectPassText => ResourceManager.GetString("IncorrectPassText");

        public static string IncorrectPassTitle => ResourceManager.GetString("IncorrectPassTitle");

        public static string IncorrectPasswordText => ResourceManager.GetString("IncorrectPasswordText");

        public static string IndianaText => ResourceManager.GetString("IndianaText");

        public static string IndividualAccountDescription => ResourceManager.GetString("IndividualAccountDescription");

        /// <summary>
        /// Entries whose names mention an image still come back as plain strings from GetString;
        /// this class loads no images, and any use of the value is up to the caller.
        /// </summary>
        public static string IndividualAccountGroupImage => ResourceManager.GetString("IndividualAccountGroupImage");

        public static string IndividualAccountImage => ResourceManager.GetString("IndividualAccountImage");

        public static string IndividualAccountType => ResourceManager.GetString("IndividualAccountType");

        public static string IndividualDescription => ResourceManager.GetString("IndividualDescription");

        public static string IndividualTitle => ResourceManager.GetString("IndividualTitle");

        /// <summary>
        /// The five InflightApplication keys below are independent, so a dialog built from them
        /// reads each label with its own property access.
        /// </summary>
        public static string InflightApplicationContinueLabel => ResourceManager.GetString("InflightApplicationContinueLabel");

        public static string InflightApplicationDescriptionLabel => ResourceManager.GetString("InflightApplicationDescriptionLabel");

        public static string InflightApplicationGoBackLabel => ResourceManager.GetString("InflightApplicationGoBackLabel");

        public static string InflightApplicationNewApplicationLabel => ResourceManager.GetString("InflightApplicationNewApplicationLabel");

        public static string InflightApplicationTitle => ResourceManager.GetString("InflightApplicationTitle");

        public static string InfoLink => ResourceManager.GetString("InfoLink");

        public static string InformationAsOfText => ResourceManager.GetString("InformationAsOfText");

        public static string InformationIsntAvailableText => ResourceManager.GetString("InformationIsntAvailableText");

        public static string InitiatedOnTitle => ResourceManager.GetString("InitiatedOnTitle");

        /// <summary>
        /// InProcessP2PText, InprocessText and InProgressStatusName differ in casing and wording,
        /// and each getter reads only its own literal key.
        /// </summary>
        public static string InProcessP2PText => ResourceManager.GetString("InProcessP2PText");

        public static string InprocessText => ResourceManager.GetString("InprocessText");

        public static string InProgressStatusName => ResourceManager.GetString("InProgressStatusName");

        public static string InReviewText => ResourceManager.GetString("InReviewText");

        public static string InReviewTextDirectDeposit => ResourceManager.GetString("InReviewTextDirectDeposit");

        public static string InsideUSText => ResourceManager.GetString("InsideUSText");

        public static string InstitutionAccDetailsIV => ResourceManager.GetString("InstitutionAccDetailsIV");

        /// <summary>
        /// InsufficientFundsAvailable and InsufficientFundsText are separate entries, so their
        /// texts can differ even though the names overlap.
        /// </summary>
        public static string InsufficientFundsAvailable => ResourceManager.GetString("InsufficientFundsAvailable");

        public static string InsufficientFundsText => ResourceManager.GetString("InsufficientFundsText");

        public static string InsufficientSharesText => ResourceManager.GetString("InsufficientSharesText");

        /// <summary>
        /// The four InterceptMailACheck getters end this set; as with the rest, a view that rebinds
        /// repeatedly triggers a new lookup on each read rather than reusing an earlier string.
        /// </summary>
        public static string InterceptMailACheckDetailsText => ResourceManager.GetString("InterceptMailACheckDetailsText");

        public static string InterceptMailACheckMakeCheckPayableToText => ResourceManager.GetString("InterceptMailACheckMakeCheckPayableToText");

        public static string InterceptMailACheckSendToText => ResourceManager.GetString("InterceptMailACheckSendToText");

        public static string InterceptMailACheckSubtitleText => ResourceManager.GetString("InterceptMailACheckSubtitleText");
    }
}
