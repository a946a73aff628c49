/*
 * Exposes a fixed set of internal, read-only string properties on one static-only class, each
 * returning a string literal identical to its own property name, character for character. No
 * property takes input, reads state or depends on another, so they can be read in any order from
 * anywhere in the assembly. Because every value repeats its name and the names are distinct within
 * the class, no two properties return equal text. The literal is the part that callers compare, so
 * editing a literal changes what matches, while renaming a property alone leaves its value
 * unchanged.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    internal sealed partial class AutomationIdResources
    {
        /// <summary>
        /// Each getter is expression-bodied and returns a compile-time literal, so there is no
        /// backing field or static initialiser. C# interns string literals, so every read returns
        /// the same instance and never null or an empty string.
        /// </summary>
        internal static string CashValueAutomationId => "CashValueAutomationId";

        /// <summary>
        /// This value and the ones on either side differ only in their middle word ("Value",
        /// "Amount", "Text"), so they stay three separate keys; merging two would make different
        /// callers resolve to the same text.
        /// </summary>
        internal static string CashAmountAutomationId => "CashAmountAutomationId";

        internal static string CashTextAutomationId => "CashTextAutomationId";

        /// <summary>
        /// The trailing "IV" is part of both the property name and the returned text, so any
        /// consumer must use the full string, suffix included, to match this value.
        /// </summary>
        internal static string BrokerageFileUploaderAutomationIdIV => "BrokerageFileUploaderAutomationIdIV";

        internal static string BrokerageNextButtonAutomationIdIV => "BrokerageNextButtonAutomationIdIV";

        internal static string BrokerageSubmitButtonAutomationIdIV => "BrokerageSubmitButtonAutomationIdIV";

        /// <summary>
        /// The value copies the name exactly, including its mixed casing, so an ordinal comparison
        /// against this text is case-sensitive and must keep that casing.
        /// </summary>
        internal static string BrokerageTransferAgreementAnddisclaimerAutomationIdIV => "BrokerageTransferAgreementAnddisclaimerAutomationIdIV";

        internal static string BrokerageTransferDescriptionAutomationIdIV => "BrokerageTransferDescriptionAutomationIdIV";

        internal static string BrokerageTransferDetailsTitleAutomationIdIV => "BrokerageTransferDetailsTitleAutomationIdIV";

        /// <summary>
        /// Close-related keys are spread across this class (sheet, search icon, button, icon,
        /// dialog and badge variants further down); each has its own distinct text, so a consumer
        /// must pick the specific one rather than a shared close key.
        /// </summary>
        internal static string CloseSheetAutomationId => "CloseSheetAutomationId";

        internal static string ChevronAutomationId => "ChevronAutomationId";

        internal static string ChevronRightAutomationId => "ChevronRightAutomationId";

        internal static string CollapseTextAutomationId => "CollapseTextAutomationId";

        internal static string BondsAmountAutomationId => "BondsAmountAutomationId";

        internal static string BondsAmountTextAutomationId => "BondsAmountTextAutomationId";

        internal static string BondsTextAutomationId => "BondsTextAutomationId";

        internal static string CloseAndApplyButtonAutomationId => "CloseAndApplyButtonAutomationId";

        internal static string CloseSearchIconAutomationId => "CloseSearchIconAutomationId";

        /// <summary>
        /// The Categories group gives separate keys for the button, the layout and three tile
        /// parts, so each element can be matched on its own without depending on its position
        /// inside the tile.
        /// </summary>
        internal static string CategoriesSeeResultsButtonAutomationId => "CategoriesSeeResultsButtonAutomationId";

        internal static string CategoriesTileBindableLayoutAutomationId => "CategoriesTileBindableLayoutAutomationId";

        internal static string CategoriesTileTransactionCategoryTextAutomationId => "CategoriesTileTransactionCategoryTextAutomationId";

        internal static string CategoriesTileTransactionCategoryIconAutomationId => "CategoriesTileTransactionCategoryIconAutomationId";

        internal static string CategoriesTileTransactionRadioIconAutomationId => "CategoriesTileTransactionRadioIconAutomationId";

        /// <summary>
        /// The CashSweep keys run from here to the progress bar entry below and form one group, all
        /// with the same prefix. Adding another means giving it a new name and a matching literal
        /// so the value still equals the name.
        /// </summary>
        internal static string CashSweepProgramPageAutomationId => "CashSweepProgramPageAutomationId";

        internal static string CashSweepProgramRightIconNavigationBarAutomationId => "CashSweepProgramRightIconNavigationBarAutomationId";

        internal static string CashSweepInvestPassivelyDescriptionAutomationId => "CashSweepInvestPassivelyDescriptionAutomationId";

        internal static string CashSweepInvestPassivelyTitleAutomationId => "CashSweepInvestPassivelyTitleAutomationId";

        internal static string CashSweepInvestSmarterDescriptionAutomationId => "CashSweepInvestSmarterDescriptionAutomationId";

        internal static string CashSweepInvestSmarterTitleAutomationId => "CashSweepInvestSmarterTitleAutomationId";

        internal static string CashSweepProgramButtonAutomationId => "CashSweepProgramButtonAutomationId";

        internal static string CashSweepProgramTextButtonAutomationId => "CashSweepProgramTextButtonAutomationId";

        internal static string CashSweepProgramContentTitleAutomationId => "CashSweepProgramContentTitleAutomationId";

        /// <summary>
        /// The digit inside the name is part of the value, so Image1, Image2 and Image3 are three
        /// independent literals; there is no indexed form, and a fourth image would need its own
        /// property.
        /// </summary>
        internal static string CashSweepProgramPageImage1AutomationId => "CashSweepProgramPageImage1AutomationId";

        internal static string CashSweepProgramPageImage2AutomationId => "CashSweepProgramPageImage2AutomationId";

        internal static string CashSweepProgramPageImage3AutomationId => "CashSweepProgramPageImage3AutomationId";

        internal static string CashSweepProgramProgressBarAutomationId => "CashSweepProgramProgressBarAutomationId";

        internal static string CashSweepSectionTitleAutomationId => "CashSweepSectionTitleAutomationId";

        internal static string CityAutomationId => "CityAutomationId";

        internal static string CloseButtonAutomationId => "CloseButtonAutomationId";

        internal static string CloseIconAutomationId => "CloseIconAutomationId";

        internal static string CloseIconHamburgerAutomationId => "CloseIconHamburgerAutomationId";

        internal static string CloseIconDialogAutomationId => "CloseIconDialogAutomationId";

        internal static string CloseIconBadgeHamburgerAutomationId => "CloseIconBadgeHamburgerAutomationId";

        internal static string CommunicationAutomationId => "CommunicationAutomationId";

        internal static string CompanyDetailsImageAutomationId => "CompanyDetailsImageAutomationId";

        /// <summary>
        /// This entry and the next lack the "AutomationId" ending used by most neighbours, but they
        /// still return exactly their own names, so the suffix cannot be assumed when matching by
        /// text.
        /// </summary>
        internal static string CompleteBundleDescText => "CompleteBundleDescText";

        internal static string CompleteBundleText => "CompleteBundleText";

        internal static string ConfirmationImageAutomationId => "ConfirmationImageAutomationId";

        internal static string ConfirmOrderAutomationId => "ConfirmOrderAutomationId";

        /// <summary>
        /// The ConfirmPersonalInformation entries come in Id, RightIcon and Value forms for each
        /// field (email, home address, mailing address) plus a lone NumberId, each returning
        /// exactly its own name.
        /// </summary>
        internal static string ConfirmPersonalInformationEmailId => "ConfirmPersonalInformationEmailId";

        internal static string ConfirmPersonalInformationEmailRightIcon => "ConfirmPersonalInformationEmailRightIcon";

        internal static string ConfirmPersonalInformationEmailValue => "ConfirmPersonalInformationEmailValue";

        internal static string ConfirmPersonalInformationHomeAddressId => "ConfirmPersonalInformationHomeAddressId";

        internal static string ConfirmPersonalInformationHomeAddressRightIcon => "ConfirmPersonalInformationHomeAddressRightIcon";

        internal static string ConfirmPersonalInformationHomeAddressValue => "ConfirmPersonalInformationHomeAddressValue";

        internal static string ConfirmPersonalInformationMailingAddressId => "ConfirmPersonalInformationMailingAddressId";

        internal static string ConfirmPersonalInformationMailingAddressRightIcon => "ConfirmPersonalInformationMailingAddressRightIcon";

        internal static string ConfirmPersonalInformationMailingAddressValue => "ConfirmPersonalInformationMailingAddressValue";

        internal static string ConfirmPersonalInformationNumberId => "ConfirmPersonalInformationNumberId";

        internal static string ConfirmNewPasswordAutomationId => "ConfirmNewPasswordAutomationId";

        internal static string CaptchaEntryAutomationId => "CaptchaEntryAutomationId";

        internal static string CashAllocationEntryAutomationId => "CashAllocationEntryAutomationId";

        internal static string CashAllocationMessageAutomationId => "CashAllocationMessageAutomationId";

        /// <summary>
        /// Short names such as this one still follow the same rule: the returned text is the
        /// property name, suffix included, with nothing added.
        /// </summary>
        internal static string CategoryIdIV => "CategoryIdIV";

        internal static string CategorySelectionBackButtonAutomationId => "CategorySelectionBackButtonAutomationId";

        internal static string BeneficiariesTitleAutomationId => "BeneficiariesTitleAutomationId";
        /// <summary>
        /// Blank lines between declarations vary from here on; spacing and declaration order have
        /// no effect on any value or on how the class behaves.
        /// </summary>
        internal static string BeneficiaryTooltipAutomationId => "BeneficiaryTooltipAutomationId";

        internal static string CheckBoxAutomationId => "CheckBoxAutomationId";

        internal static string BeneficiariesDatePickerAutomationId => "BeneficiariesDatePickerAutomationId";
        internal static string BeneficiariesDDAutomationId => "BeneficiariesDDAutomationId";
        internal static string BeneficiariesChevronAutomationId => "BeneficiariesChevronAutomationId";
        /// <summary>
        /// The CheckInitiated keys pair a plain text entry with a "Desc" entry for several fields
        /// (amount, confirmation number, deposit fund, deposit to). Each pair has two distinct
        /// values, so the two halves can be matched separately.
        /// </summary>
        internal static string CheckInitiatedHeadingTextAutomationId => "CheckInitiatedHeadingTextAutomationId";
        internal static string CheckInitiatedTransactionDetailsTextAutomationId => "CheckInitiatedTransactionDetailsTextAutomationId";
        internal static string CheckInitiatedAmountTextAutomationId => "CheckInitiatedAmountTextAutomationId";
        internal static string CheckInitiatedAmountDescTextAutomationId => "CheckInitiatedAmountDescTextAutomationId";
        internal static string CheckInitiatedConfirmationNumberTextAutomationId => "CheckInitiatedConfirmationNumberTextAutomationId";
        internal static string CheckInitiatedConfirmationNumberDescTextAutomationId => "CheckInitiatedConfirmationNumberDescTextAutomationId";
        internal static string CheckInitiatedDepositeFundTextAutomationId => "CheckInitiatedDepositeFundTextAutomationId";
        internal static string CheckInitiatedDepositeFundDescTextAutomationId => "CheckInitiatedDepositeFundDescTextAutomationId";

        internal static string CheckInitiatedDepositToTextAutomationId => "CheckInitiatedDepositToTextAutomationId";
        internal static string CheckInitiatedDepositToDescTextAutomationId => "CheckInitiatedDepositToDescTextAutomationId";
        internal static string CheckInitiatedNoteTextAutomationId => "CheckInitiatedNoteTextAutomationId";

        /// <summary>
        /// The CheckReview group mirrors much of the CheckInitiated group, but every value keeps
        /// its own prefix, so no CheckReview key equals a CheckInitiated key.
        /// </summary>
        internal static string CheckReviewHeadingTextAutomationId => "CheckReviewHeadingTextAutomationId";
        internal static string CheckReviewAmountTextAutomationId => "CheckReviewAmountTextAutomationId";
        internal static string CheckReviewNavTitleTextAutomationId => "CheckReviewNavTitleTextAutomationId";
        internal static string CheckReviewAmountDescriptionTextAutomationId => "CheckReviewAmountDescriptionTextAutomationId";
        internal static string CheckReviewDescriptionTextAutomationId => "CheckReviewDescriptionTextAutomationId";
        internal static string CheckReviewDepositeFundTextAutomationId => "CheckReviewDepositeFundTextAutomationId";
        internal static string CheckReviewDepositeFundDescTextAutomationId => "CheckReviewDepositeFundDescTextAutomationId";

        internal static string CheckReviewDepositToTextAutomationId => "CheckReviewDepositToTextAutomationId";
        internal static string CheckReviewNoteTextAutomationId => "CheckReviewNoteTextAutomationId";

        /// <summary>
        /// This entry returns its own name like the rest, even though it has no "AutomationId" or
        /// "IV" ending.
        /// </summary>
        internal static string CheckRecipientType => "CheckRecipientType";

        /// <summary>
        /// The CheckDeposit keys cover the deposit screen's text items and two uploader entries
        /// each for front and back; because every value is distinct, the front and back uploader
        /// titles cannot be confused by text.
        /// </summary>
        internal static string CheckDepositCheckAmountTextAutomationId => "CheckDepositCheckAmountTextAutomationId";

        internal static string CheckDepositDescriptionTextAutomationId => "CheckDepositDescriptionTextAutomationId";

        internal static string CheckDepositFrontCheckUploaderTitleTextAutomationId => "CheckDepositFrontCheckUploaderTitleTextAutomationId";

        internal static string CheckDepositHeadingTextAutomationId => "CheckDepositHeadingTextAutomationId";

        internal static string CheckDepositNavTitleTextAutomationId => "CheckDepositNavTitleTextAutomationId";

        internal static string CheckDepositNoteTextAutomationId => "CheckDepositNoteTextAutomationId";

        internal static string CheckDepositPhotoTextAutomationId => "CheckDepositPhotoTextAutomationId";

        internal static string CheckDepositPlaceHolderTextAutomationId => "CheckDepositPlaceHolderTextAutomationId";

        internal static string CheckDepositTipsTextAutomationId => "CheckDepositTipsTextAutomationId";

        internal static string CheckDepositBackCheckUploaderDescriptionTextAutomationId => "CheckDepositBackCheckUploaderDescriptionTextAutomationId";

        internal static string CheckDepositBackCheckUploaderTitleTextAutomationId => "CheckDepositBackCheckUploaderTitleTextAutomationId";

        /// <summary>
        /// Spelling in these names is copied verbatim into their values, so a consumer must match
        /// the literal exactly as written; changing either side alone breaks the match.
        /// </summary>
        internal static string CheckErrorBodyTextAutomationId => "CheckErrorBodyTextAutomationId";

        internal static string CheckErrorHeadingTextAutomationId => "CheckErrorHeadingTextAutomationId";

        internal static string CheckErrorRetakButtonAutomationId => "CheckErrorRetakButtonAutomationId";

        internal static string CheckErrorSubmitAnywayButtonAutomationId => "CheckErrorSubmitAnywayButtonAutomationId";

        internal static string CancelOrderIdIV => "CancelOrderIdIV";

        /// <summary>
        /// The BillingDetails entries split each input into a separate input key and right-icon key
        /// (account, zip code), plus an error-label key for the account field and a nickname input
        /// key.
        /// </summary>
        internal static string BillingDetailsAccountErrorLabelAutomationId => "BillingDetailsAccountErrorLabelAutomationId";

        internal static string BillingDetailsAccountInputAutomationId => "BillingDetailsAccountInputAutomationId";

        internal static string BillingDetailsAccountInputRightIconAutomationId => "BillingDetailsAccountInputRightIconAutomationId";

        internal static string BillingDetailsNicknameInputAutomationId => "BillingDetailsNicknameInputAutomationId";

        internal static string BillingDetailsZipCodeInputAutomationId => "BillingDetailsZipCodeInputAutomationId";

        internal static string BillingDetailsZipCodeInputRightIconAutomationId => "BillingDetailsZipCodeInputRightIconAutomationId";

        /// <summary>
        /// The Borrowing keys give each option an Image and a Label key (auto, mortgage, personal,
        /// student), so the icon and the caption of one option each have their own text.
        /// </summary>
        internal static string BorrowingAutoImageAutomationId => "BorrowingAutoImageAutomationId";

        internal static string BorrowingAutoLabelAutomationId => "BorrowingAutoLabelAutomationId";

        internal static string BorrowingBoxViewAutomationId => "BorrowingBoxViewAutomationId";

        internal static string BorrowingCloseIconAutomationId => "BorrowingCloseIconAutomationId";

        internal static string BorrowingDescriptionAutomationId => "BorrowingDescriptionAutomationId";

        internal static string BorrowingDetailTitleLabelAutomationId => "BorrowingDetailTitleLabelAutomationId";

        internal static string BorrowingDialogLabelAutomationId => "BorrowingDialogLabelAutomationId";

        internal static string BorrowingLinkAccountButtonAutomationId => "BorrowingLinkAccountButtonAutomationId";

        internal static string BorrowingMortgageImageAutomationId => "BorrowingMortgageImageAutomationId";

        internal static string BorrowingMortgageLabelAutomationId => "BorrowingMortgageLabelAutomationId";

        internal static string BorrowingPersonalImageAutomationId => "BorrowingPersonalImageAutomationId";

        internal static string BorrowingPersonalLabelAutomationId => "BorrowingPersonalLabelAutomationId";

        internal static string BorrowingStudentImageAutomationId => "BorrowingStudentImageAutomationId";

        internal static string BorrowingStudentLabelAutomationId => "BorrowingStudentLabelAutomationId";

        internal static string BorrowingTitleLabelAutomationId => "BorrowingTitleLabelAutomationId";

        /// <summary>
        /// The digit in this name is kept in the value, so this is one fixed option key rather than
        /// part of an indexed series.
        /// </summary>
        internal static string BorrowMakPaymentOption1AutomationId => "BorrowMakPaymentOption1AutomationId";

        internal static string BorrowDefaultStateButtonAutomationId => "BorrowDefaultStateButtonAutomationId";

        internal static string BorrowDefaultStateSubtitleAutomationId => "BorrowDefaultStateSubtitleAutomationId";

        internal static string BorrowDefaultStateTitleAutomationId => "BorrowDefaultStateTitleAutomationId";

        internal static string BorrowServicesCrossIconAutomationId => "BorrowServicesCrossIconAutomationId";

        /// <summary>
        /// Like every other property here, this returns a fixed literal; the class computes nothing
        /// and does no lazy loading of its own.
        /// </summary>
        internal static string CashSweepEnrollmentFooterLazyContentAutomationId => "CashSweepEnrollmentFooterLazyContentAutomationId";

        internal static string ClosedAccountsBankTitleAutomationId => "ClosedAccountsBankTitleAutomationId";

        internal static string ClosedAccountsBorrowTitleAutomationId => "ClosedAccountsBorrowTitleAutomationId";

        internal static string ClosedAccountsEmptyMessageAutomationId => "ClosedAccountsEmptyMessageAutomationId";

        internal static string ClosedAccountsInvestTitleAutomationId => "ClosedAccountsInvestTitleAutomationId";

        internal static string ClosedAccountIconAutomationId => "ClosedAccountIconAutomationId";

        /// <summary>
        /// Letters in the middle of the name, as here, are part of the returned text, and the value
        /// still equals the name exactly.
        /// </summary>
        internal static string ClosedAccountAutomationHMId => "ClosedAccountAutomationHMId";

        internal static string CashMoveMoneyButtonAutomationId => "CashMoveMoneyButtonAutomationId";

        internal static string BrandBarAutomationId => "BrandBarAutomationId";

        /// <summary>
        /// The five tab keys keep their underscores in the returned text, which differs from the
        /// other entries' style. There is one property per tab, numbered 1 to 5, so a sixth tab
        /// would need a new property.
        /// </summary>
        internal static string Bottom_Nav_Bar_Tab1_AutomationId => "Bottom_Nav_Bar_Tab1_AutomationId";

        internal static string Bottom_Nav_Bar_Tab2_AutomationId => "Bottom_Nav_Bar_Tab2_AutomationId";

        internal static string Bottom_Nav_Bar_Tab3_AutomationId => "Bottom_Nav_Bar_Tab3_AutomationId";

        internal static string Bottom_Nav_Bar_Tab4_AutomationId => "Bottom_Nav_Bar_Tab4_AutomationId";

        internal static string Bottom_Nav_Bar_Tab5_AutomationId => "Bottom_Nav_Bar_Tab5_AutomationId";

        /// <summary>
        /// Reading any property here creates no new string and cannot throw, so it can be used
        /// freely in bindings or lookups that read it often.
        /// </summary>
        internal static string BuyingPowerValueAutomationId => "BuyingPowerValueAutomationId";

        internal static string BuyButtonAutomationId => "BuyButtonAutomationId";

        /// <summary>
        /// The four Bid keys (text, price, title, tile) differ only in their middle word; "Title"
        /// and "Tile" are separate literals that must not be swapped.
        /// </summary>
        internal static string BidTextAutomationId => "BidTextAutomationId";

        internal static string BidPriceAutomationId => "BidPriceAutomationId";

        internal static string BidTitleAutomationId => "BidTitleAutomationId";

        internal static string BidTileAutomationId => "BidTileAutomationId";
    }
}
