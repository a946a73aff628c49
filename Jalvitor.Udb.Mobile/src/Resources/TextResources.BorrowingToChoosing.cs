/*
 * Holds a block of read-only static strings on the sealed text-resource class, one property per
 * piece of display text, from borrowing labels through tax-withholding titles. Every entry has the
 * same shape: a get-only auto-property whose getter is marked MethodImplOptions.NoInlining.
 * Because they are get-only and static, their values can be set only during the class's static
 * initialization and stay fixed afterwards. Callers read a property by name, with no lookup, state
 * change or required call order.
 */
using System.Runtime.CompilerServices;
using System.Resources;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// This is declared with no setter and no initializer, so the only places that can assign
        /// it are a static property initializer or the static constructor of TextResources.
        /// Assigning it anywhere else, even from another method of this class, is a compile error.
        /// If static initialization never assigns it, it reads as null, the default for a string
        /// backing field.
        /// </summary>
        public static string BorrowingNoAccountsPersonal { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// NoInlining applies only to the get accessor. A read compiles to a call of the generated
        /// getter method, and the attribute stops the JIT from replacing that call with a direct
        /// load of the hidden static backing field. Each access therefore stays a real method call,
        /// at the small cost of a call per read.
        /// </summary>
        public static string BorrowingNoAccountsRecommendAccounts { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowingNoAccountsStudent { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowingNoAccountsTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// The value comes from static initialization, which the runtime completes before the first
        /// read of this class's static data. If two threads race on that first read, the second
        /// waits until initialization finishes. No reader can see some entries filled and others
        /// still unset.
        /// </summary>
        public static string BorrowingTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowPageTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowPayFromTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowPayToTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowProductScheduledLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowTileLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// Despite the Key suffix, this entry is declared and read exactly like every other string
        /// here. Nothing in the declaration gives it different handling, validation or lookup. A
        /// caller that treats its value specially does so on its own side.
        /// </summary>
        public static string BorrowUberTileFooterKey { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BorrowUberTileTitleKey { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrandNameText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrandPhoneNumberText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// The IV suffix is only part of the property name. These entries have the same type,
        /// accessor shape and NoInlining getter as their unsuffixed neighbours, and renaming one
        /// affects only its own callers.
        /// </summary>
        public static string BrokerageAccountNumberTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageAccountsByJalvitorInvestBodyText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageAccountsByJalvitorInvestText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageInstitutionTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTermsCheckBoxTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTermsPart1TextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTermsPart2TextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTermsPart3TextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTransferAgreementAnddisclaimerTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTransferConfirmationGrayNoteTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTransferDescriptionTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTransferSubtitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTransferTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BrokerageTransferTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuildDetailsText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuildWealthDescription { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuildWealthLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BulletText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// The approved-with and approved-without headers are separate properties whose names
        /// differ only by "out". A caller must choose between them explicitly, and changing one
        /// leaves the other's value untouched.
        /// </summary>
        public static string BundleApprovedwithAccountResultHeader2 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BundleApprovedwithoutAccountResultHeader2 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BundleResultsErrorPageTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BundleResultsGenericErrorPageButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BundleResultsGenericErrorPageContent { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BundlingText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyAndSellOrderThresholdErrorCloseButton { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyAndSellOrderThresholdErrorDescription { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyAndSellOrderThresholdErrorTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyAndSellPageCurrentAvailableBalanceIsText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyingPowerText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyingPowerTooltipText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string BuyText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CaliforniaText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// Callers that reference this as a static member get a compile error if it is renamed or
        /// removed. Code that reaches it by member name as a string, such as reflection or a
        /// binding path, fails only at run time, so such lookups need checking when names change.
        /// </summary>
        public static string Call { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CallJalvitorText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CallCustomerServiceButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CallCustomerSupport { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CallCustomerSupportText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CallForNewLinkText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelApplicationDialogCTANo { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelApplicationDialogCTAYes { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelApplicationDialogSubTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelApplicationDialogTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// CancelButtonText, CancelText and the dialog CTA entries are independent values even
        /// where their names overlap. Editing one changes only the screens that read that
        /// particular property.
        /// </summary>
        public static string CancelButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelDisputeBodyText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelDisputeHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelOrderInformationText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelOrderInvestText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelOrderQuestionText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelOrderTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CancelText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CaptchaText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CarTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashAllocationPlaceHolderText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashAllocationText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepEditNoCardTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepEditYesCardTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepInvestPassivelyDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepInvestPassivelyTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepInvestSmarterDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepInvestSmarterTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepPageContentDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepPageContentTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepProgramButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepProgramContentTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepProgramKey { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepProgramTextButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashSweepText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CashText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string Categories { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string Category { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CategoryTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CategoryUpdatedMessage { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CautionText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CautionTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDAccountServicesDebitCardContentTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDActiveJointApplicationPending_CompleteJointApplicationText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDActiveJointApplicationWaitingText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDChexSystemsAddressBody { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDChexSystemsNoteBody { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDDeclinedLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDJointApplicantContentTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDJointApplicantPermissionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDMailingAddressContentTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDMaturityAlertAddNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDMaturityAlertNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDMaturityAlertText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDMaturityAlertUpdateNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDMaturityDateText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDPersonalInfoCertifySSNLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDRemoveAccountButton { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDRemoveAccountTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDResultsPageAccountDetailButtonLabel { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDResultsPageDetailDescriptionApproved { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDSelectionSheetHeader { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CDSelectionSheetSubHeader { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChatWithEvoText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedAlertAddNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedAlertNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedAlertText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedAlertUpdateNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedCellDetailText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedCellTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckClearedText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositBackCheckUploaderDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositBackCheckUploaderTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositCheckAmountText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// The plain and Localized descriptions are two distinct properties. Nothing here derives
        /// one from the other or falls back between them, so each must be assigned separately
        /// during static initialization.
        /// </summary>
        public static string CheckDepositErrorDescription { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositErrorLocalizedDescription { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositFrontCheckUploaderDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositFrontCheckUploaderTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositHeadingText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositHelperText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositNavTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositNoteDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositNoteTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositPhotoText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositPlaceHolderText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckDepositTipsText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// The five numbered checker titles are separate scalar properties, not an indexed
        /// collection. Code that walks them in order has to name each one, for example
        /// CheckerTitle1 through CheckerTitle5. Adding a sixth means declaring another property
        /// like these and assigning it during static initialization.
        /// </summary>
        public static string CheckerTitle1 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckerTitle2 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckerTitle3 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckerTitle4 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckerTitle5 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckHomeAddress { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string Checking { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckingText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedAmountText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedConfirmationNumberText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedDepositeFundText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedDepositToText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedHeadingText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedNoteDetailsText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckInitiatedTransactionDetailsText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckRecipientType { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewAmountText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewDepositeFundText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewDepositToText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewHeadingText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewNavTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewNoteDetailsText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string CheckReviewNoteText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChexSysSecurityFreezeBody5 { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChexSysSecurityFreezeBodyWithName { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChexSystemsAddressBody { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChexSystemsNoteBody { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// This value is held as a plain string, not a Uri, so nothing in this declaration checks
        /// that it parses as an address. A caller that opens or parses it has to handle a malformed
        /// or null value itself.
        /// </summary>
        public static string ChexSystemsSecurityFreezeURL { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChooseToStopText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public static string ChoosingIncomeTaxWithheldText { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// A new entry added to this block needs the same get-only static shape and NoInlining
        /// getter to match its neighbours. It also needs an assignment during static
        /// initialization; otherwise every read returns null and callers that format or display it
        /// get no text.
        /// </summary>
        public static string ChoosingIncomeTaxWithheldTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; }
    }
}
