/*
 * Declares 167 static string properties on the sealed partial class TextResources. They are listed
 * alphabetically, ignoring case, from ManageAlertLargeWithdrawalDescText to
 * MMNewTransferPageTitle. Each is a get-only auto-property, so its backing field is static
 * readonly: C# code can set it only in a static field initializer or the static constructor of
 * TextResources, and if neither assigns it, every read yields null. Every getter carries
 * MethodImplOptions.NoInlining, so each read stays a real call to the accessor. No property reads
 * another, so callers may read them in any order. Because the class is sealed in this declaration,
 * the whole merged type is sealed, even if another partial declaration omits the modifier.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// Like every property below, this one declares only a getter, so no caller can overwrite
        /// the shared static text. Adding a setter would drop the readonly backing field and let
        /// any code replace the value for all readers at once.
        /// </summary>
        public static string ManageAlertLargeWithdrawalDescText
        {
            // The attribute sits on the get accessor, not on the property, so it governs only the
            // generated getter method. A trivial auto-property getter is normally inlined by the
            // JIT into a direct field load at each read site; NoInlining forces a call instead.
            // Removing it would not change the returned string, only whether the accessor appears
            // as its own frame when the code is profiled or stepped through.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageAlertLoanPaymentdueDescText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This entry follows ManageAlertLoanPaymentdueDescText because the listing ignores case:
        /// after "paymen", lowercase d is compared with o, and d comes first. A case-sensitive
        /// ordinal comparison would reverse the pair, since uppercase O (0x4F) sorts below
        /// lowercase d (0x64).
        /// </summary>
        public static string ManageAlertLoanPaymentOverdueDescText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageAlertLowBalanceDescText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// With case ignored, "alerts" followed by "s" sorts below "alertst", so this entry
        /// precedes ManageAlertStatementsDescText. For the same reason ManageAlertsText ("alertst")
        /// precedes ManageAlertTaxFormsDescText ("alertta").
        /// </summary>
        public static string ManageAlertsSubtitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageAlertStatementsDescText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageAlertsText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageAlertTaxFormsDescText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The ManageCard entries order by the text after "card": "k" comes first, then "o"
        /// (OrderBody), "r" (ReportOrRequest), "s" (ManageCardsKey) and "t" (ManageCardText).
        /// </summary>
        public static string ManageCardKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageCardOrderBodyKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageCardReportOrRequestBodyKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageCardsKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageCardText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This sits after ManageCardText because "managec" sorts below "managed". The whole
        /// Managed group then precedes ManageEBillDescription, since d comes before e. The member
        /// is public under this exact spelling, so any reference to it must use the same letters.
        /// </summary>
        public static string ManagedAccountseText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedCreditScoreChangeNoteText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedPortfolioApplicationLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// ManagedPortfolioRes precedes ManagedPortfolioRiskAnswer because "re" sorts below "ri".
        /// The Risk pair then orders Answer before Question by its first letter.
        /// </summary>
        public static string ManagedPortfolioRes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedPortfolioRiskAnswer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedPortfolioRiskQuestion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedPortfolios
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedPortfoliosDescriptionText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagedPortfoliosText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This comes after ManagedPortfoliosText, not before it: after "portfolio", "s" (from
        /// Portfolios) is compared with "t" (from Text), and s sorts first.
        /// </summary>
        public static string ManagedPortfolioText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Callers reach this text only through this exact member name. Renaming it changes the
        /// public surface of TextResources, so every reference to ManageEBillDialogAcept would have
        /// to change with it.
        /// </summary>
        public static string ManageEBillDialogAcept
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillDialogCancel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillDialogDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillDialogTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillHeader
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillListTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillOffButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillOffDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillOffTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// ManageEBillOnButton follows the three Off entries because "of" sorts below "on".
        /// ManageEBillTitle and ManageEBillTurnOffText then follow because "ti" sorts below "tu".
        /// </summary>
        public static string ManageEBillOnButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageEBillTurnOffText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageFormulaText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This body entry precedes ManageMyDirectDepositKey because, after the shared
        /// "managemydirectdeposit", b sorts below k.
        /// </summary>
        public static string ManageMyDirectDepositBodyKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageMyDirectDepositKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagePaymentFrequencyText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManagePaymentText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageTransferText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageWalletButtonText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageYourCardBodyKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string ManageYourCardKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The Margin entries start here, right after the last Manage entry, ManageYourCardKey,
        /// because "man" sorts below "mar".
        /// </summary>
        public static string MarginAgreementKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarginsText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MarginsText sits before this entry because "margins" sorts below "margint".
        /// MarginTradingLable is used as spelled and sorts between Description and Type by its
        /// first letter after "Trading".
        /// </summary>
        public static string MarginTradingDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarginTradingLable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarginTradingType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusDescriptionText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusDropDownPlaceholderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusHeaderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The four List entries order by the word after List: Divorced, Married, Single, Widowed.
        /// MaritalStatusNavigationHeaderText follows them because "n" sorts above "l".
        /// </summary>
        public static string MaritalStatusListDivorced
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusListMarried
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusListSingle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusListWidowed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusNavigationHeaderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaritalStatusSubmitCommandText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MarketCapEText comes before MarketCapText because, after "cap", e sorts below t.
        /// MarketCapTitle follows MarketCapText because "texti" loses to "tit" at the second
        /// letter, e against i.
        /// </summary>
        public static string MarketCapEText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketCapText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketCapTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketCloseConfirmationButtonIV
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Of the two MarketCloseText entries, the longer DescriptionIV one comes first: after
        /// "closetext", d sorts below i.
        /// </summary>
        public static string MarketCloseTextDescriptionIV
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketCloseTextIV
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketOutcomeText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketPriceText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketValueDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MarketValueText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This sits after MarketValueText because "mark" and "mary" differ at the fourth letter,
        /// where k sorts below y. MassachusettsText follows because "mar" sorts below "mas".
        /// </summary>
        public static string MarylandText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MassachusettsText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaturedLoanMessage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaturedLoanPhoneContact
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MaturedLoanMessage and MaturedLoanPhoneContact precede this entry because "mature" sorts
        /// below "maturi". The Max entries follow the Maturity pair because t sorts below x.
        /// </summary>
        public static string MaturityDateKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaturityDateLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaxAnnualIRAContributionError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaxCharactersHelperText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MaxFileSizeErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MegaMenuText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MemoDetailsText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MemoMaxCharacterText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MemoPlaceholderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MemoText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MemoTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Merchant falls between MemoTitle and the Message entries because "memo" sorts below
        /// "merc", which sorts below "mess".
        /// </summary>
        public static string Merchant
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterAttachmentsText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterCaseNumberText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterLandingPageDefaultJalvitorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterLandingPageDefaultUserText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterLandingPageInfoText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterReplyText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterStatusText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterWelcomeSubTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageCenterWelcomeTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MessageCreditScoreUnavalaibleEnroll is used as spelled. It follows the MessageCenter
        /// entries because "messagece" sorts below "messagecr".
        /// </summary>
        public static string MessageCreditScoreUnavalaibleEnroll
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageOptText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyAttachText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyEditorPlaceHolderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MessageReplyEditorPlaceHolderText precedes this entry because "ed" sorts below "em". The
        /// Error entries follow because "em" sorts below "er".
        /// </summary>
        public static string MessageReplyEmptyMessageError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyErrorFileSizeText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The two file-size errors order by "filesi" before "filet". MessageReplyErrorNoOfFileText
        /// follows both, because after "error", n sorts above f.
        /// </summary>
        public static string MessageReplyErrorFileTotalSizeText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyErrorNoOfFileText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyFailedMessageErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyLastMessageJalvitorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyMaxCharErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyMaxCharReachedErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The three PageX entries order by their last word: No, Text, Yes.
        /// </summary>
        public static string MessageReplyPageXNoText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyPageXText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyPageXYesText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MessageReplySendText precedes MessageReplySentMessageSuccessText because "send" sorts
        /// below "sent".
        /// </summary>
        public static string MessageReplySendText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplySentMessageSuccessText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplySheetAttachHeaderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplySheetAttachSubHeaderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplySheetBacktoMessageText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplySheetCancelText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplySheetUploadUnsuccessfulSubHeaderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The UploadUnsuccessful pair orders SubHeader before Text (s before t).
        /// MessageReplyUnknownMessageError follows the whole Sheet group because "sh" sorts below
        /// "un".
        /// </summary>
        public static string MessageReplySheetUploadUnsuccessfulText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyUnknownMessageError
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageReplyUnsupportedFormatErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This is not grouped with MessageText. It falls after the MessageReply entries because,
        /// after "message", r sorts below s, and before MessageSupportHeaderTitleLabel because "sl"
        /// sorts below "su".
        /// </summary>
        public static string MessagesLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageSupportHeaderTitleLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageSupportHowCanWeHelp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageSupportSelectOptions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MessageText precedes MessageTitle ("te" sorts below "ti"), and MessageTitle precedes the
        /// MessageTryAgain pair ("ti" sorts below "tr").
        /// </summary>
        public static string MessageText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageTryAgainCreditEnroll
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MessageTryAgainDetailCreditEnroll
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MethodText follows the Message entries because "mes" sorts below "met". MichiganText
        /// follows because "me" sorts below "mi".
        /// </summary>
        public static string MethodText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MichiganText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MicroDepositSuccessText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The Minimum entries follow MicroDepositSuccessText because "mic" sorts below "min".
        /// Within them, "minimuma" sorts below "minimump", so the error-format entry comes first.
        /// </summary>
        public static string MinimumAndMaximumErrorFormat
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MinimumPaymentDueKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MinimumPaymentDueLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MinnesotaText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This precedes MinorTitle and MinorUTMATitle because, with case folded to lowercase, the
        /// underscore (0x5F) sorts below t (0x74) and u (0x75). If case were folded to uppercase, T
        /// (0x54) and U (0x55) would sort below the underscore, and this entry would move down two
        /// places.
        /// </summary>
        public static string Minor_UTMADescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MinorTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MinorUTMATitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MississippiText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MissouriText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The MM entries come after MissouriText because their second letter, m, sorts above i.
        /// The four Element entries order by their final digit, 1 to 4, and MMAboutTransTitle
        /// follows them because "transe" sorts below "transt".
        /// </summary>
        public static string MMAboutTransElement1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMAboutTransElement2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMAboutTransElement3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMAboutTransElement4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMAboutTransTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This is used as spelled. It precedes MMCutOffSameDayTitle because the digit 3 sorts
        /// below any letter.
        /// </summary>
        public static string MMCutOff34BusinessDatyTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMCutOffSameDayTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditDateTransferTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The MMEditFrequency entries follow MMEditDateTransferTitleText because "editd" sorts
        /// below "editf". Within them, ChooseStop precedes DatePickerPlaceHolder because c sorts
        /// below d.
        /// </summary>
        public static string MMEditFrequencyChooseStopText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyDatePickerPlaceHolderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyEditTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyFrequencyTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This precedes MMEditFrequencyNumberTransferInputText because "inpute" sorts below
        /// "inputt". Both precede MMEditFrequencyNumberTransferText because, after
        /// "numbertransfer", i sorts below t.
        /// </summary>
        public static string MMEditFrequencyNumberTransferInputErrorText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyNumberTransferInputText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyNumberTransferText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyPageTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencySaveButtonText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencyStopSeriesLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// MMEditFrequencySubtitle1 and MMEditFrequencySubtitle2 order by their trailing digit.
        /// They follow MMEditFrequencyStopSeriesLabel because "st" sorts below "su".
        /// </summary>
        public static string MMEditFrequencySubtitle1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMEditFrequencySubtitle2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The MMNew entries follow all MMEdit entries because "mme" sorts below "mmn". Within
        /// them, Amount comes first, then the Help pair, ordered "helpb" before "helpt".
        /// </summary>
        public static string MMNewAmountPlaceHolderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMNewHelpButtonText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMNewHelptooltipText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMNewTransferEditTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This precedes MMNewTransferFromPlaceHolderText because "fre" sorts below "fro".
        /// MMNewTransferEditTitleText sits above both because e sorts below f.
        /// </summary>
        public static string MMNewTransferFrequencyTitleText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        public static string MMNewTransferFromPlaceHolderText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// This is the last entry, placed after MMNewTransferFromPlaceHolderText because f sorts
        /// below p. A new property whose name sorts above "mmnewtransferpagetitle", ignoring case,
        /// would go below this one to keep the listing in order.
        /// </summary>
        public static string MMNewTransferPageTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
    }
}
