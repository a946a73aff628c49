/*
 * Gives the debit card screens their texts by looking each one up in the app's resource store
 * under an entry name. Every property passes its own name through nameof to one private lookup, so
 * the property name and the resource key are always the same string. No text is cached: each read
 * looks the entry up again with the store's culture at that moment, so a change of that culture
 * shows on the next read.
 */
namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The debit card screens' texts, read by entry name from the app's text store (AppResources):
    /// null while the store holds no entry of that name.
    /// </summary>
    internal static class AppResource
    {
        /// <summary>
        /// ResourceManager.GetString falls back from the given culture to the neutral resources
        /// when the entry is missing there, and uses the current UI culture when
        /// AppResources.Culture is null. It returns null only when no level of the store has the
        /// entry.
        /// </summary>
        static string Get(string name) => Resources.AppResources.ResourceManager.GetString(name, Resources.AppResources.Culture);

        /// <summary>
        /// The key comes from nameof, so renaming a property also changes the entry it reads:
        /// CancelReportingASI reads the entry "CancelReportingASI", and after a rename to
        /// CancelReport it would read "CancelReport" and yield null unless the store has that entry
        /// too.
        /// </summary>
        internal static string CancelReportingASI => Get(nameof(CancelReportingASI));
        internal static string IUnderstand => Get(nameof(IUnderstand));
        /// <summary>
        /// Standard and Expedited are separate entries from StandardDeliveryTime and
        /// ExpeditedDeliveryTime, and each one is looked up on its own.
        /// </summary>
        internal static string Standard => Get(nameof(Standard));
        internal static string DebitCardsReportLostSubmittedTitle => Get(nameof(DebitCardsReportLostSubmittedTitle));
        internal static string DebitCardsReportLostSubmittedMessagePartOne => Get(nameof(DebitCardsReportLostSubmittedMessagePartOne));
        internal static string DebitCardsReportLostSubmittedMessagePartTwo => Get(nameof(DebitCardsReportLostSubmittedMessagePartTwo));
        /// <summary>
        /// This entry and DebitCardsReportLostSubmittedMessageThree, on the next line, have
        /// different keys, so each needs its own resource entry.
        /// </summary>
        internal static string DebitCardsReportLostSubmittedStandardMessageThree => Get(nameof(DebitCardsReportLostSubmittedStandardMessageThree));
        internal static string DebitCardsReportLostSubmittedMessageThree => Get(nameof(DebitCardsReportLostSubmittedMessageThree));
        internal static string DebitCardsSubmittedNewCard => Get(nameof(DebitCardsSubmittedNewCard));
        internal static string DebitCardsSubmittedNewCardStandard => Get(nameof(DebitCardsSubmittedNewCardStandard));
        internal static string DebitCardsSubmittedNewCardExpedited => Get(nameof(DebitCardsSubmittedNewCardExpedited));
        internal static string DebitCardsLockCardFailure => Get(nameof(DebitCardsLockCardFailure));
        // The report-lost screen's texts.
        internal static string AcceptCommand => Get(nameof(AcceptCommand));
        /// <summary>
        /// From here to the end, the members are in ordinal order by name. For example,
        /// DebitCardTerms comes before DebitCardsFraudDisputeWrongOrDuplicateTransferRadioButton
        /// because 'T' sorts before 's'.
        /// </summary>
        internal static string Cancel => Get(nameof(Cancel));
        internal static string ChargedTwice => Get(nameof(ChargedTwice));
        internal static string DebitCardAgreement => Get(nameof(DebitCardAgreement));
        internal static string DebitCardMakingDisputeStolenLostHyperlink => Get(nameof(DebitCardMakingDisputeStolenLostHyperlink));
        internal static string DebitCardMakingDisputeStolenLostMessageCompleteDispute => Get(nameof(DebitCardMakingDisputeStolenLostMessageCompleteDispute));
        internal static string DebitCardMakingDisputeStolenLostMessageTitle => Get(nameof(DebitCardMakingDisputeStolenLostMessageTitle));
        internal static string DebitCardTerms => Get(nameof(DebitCardTerms));
        internal static string DebitCardsFraudDisputeWrongOrDuplicateTransferRadioButton => Get(nameof(DebitCardsFraudDisputeWrongOrDuplicateTransferRadioButton));
        internal static string DebitCardsReportLostFailure => Get(nameof(DebitCardsReportLostFailure));
        internal static string DebitCardsReportLostFailureMessage => Get(nameof(DebitCardsReportLostFailureMessage));
        internal static string DebitCardsReportMissingFailure => Get(nameof(DebitCardsReportMissingFailure));
        internal static string DebitCardsShipTo => Get(nameof(DebitCardsShipTo));
        internal static string DebtCardAgreementDeliverySpeedDisclaimer => Get(nameof(DebtCardAgreementDeliverySpeedDisclaimer));
        internal static string DebtCardAgreementDisclaimer => Get(nameof(DebtCardAgreementDisclaimer));
        internal static string DeliverySpeedChange => Get(nameof(DeliverySpeedChange));
        internal static string Expedited => Get(nameof(Expedited));
        internal static string ExpeditedDeliveryTime => Get(nameof(ExpeditedDeliveryTime));
        internal static string ExpeditedSpanish => Get(nameof(ExpeditedSpanish));
        internal static string FormNotAttached => Get(nameof(FormNotAttached));
        internal static string FraudDebitCardLockedMessageActionText => Get(nameof(FraudDebitCardLockedMessageActionText));
        internal static string FraudDisputeMessage => Get(nameof(FraudDisputeMessage));
        internal static string LateTransfer => Get(nameof(LateTransfer));
        internal static string LockedDebitCardMessage => Get(nameof(LockedDebitCardMessage));
        internal static string MailText => Get(nameof(MailText));
        internal static string MakeFraudDisputeHyperLink => Get(nameof(MakeFraudDisputeHyperLink));
        internal static string ReportLostCardDialogDateOne => Get(nameof(ReportLostCardDialogDateOne));
        internal static string ReportLostCardDialogNoButton => Get(nameof(ReportLostCardDialogNoButton));
        internal static string ReportLostCardDialogSame => Get(nameof(ReportLostCardDialogSame));
        internal static string ReportLostCardDialogSameTwo => Get(nameof(ReportLostCardDialogSameTwo));
        internal static string ReportLostCardDialogWalletOne => Get(nameof(ReportLostCardDialogWalletOne));
        internal static string ReportLostCardDialogWalletZero => Get(nameof(ReportLostCardDialogWalletZero));
        internal static string ReportLostCardDialogYesButton => Get(nameof(ReportLostCardDialogYesButton));
        internal static string ReportLostCardReplaceCard => Get(nameof(ReportLostCardReplaceCard));
        internal static string ReportLostCardShippingDate => Get(nameof(ReportLostCardShippingDate));
        internal static string RequestDeliverySpeedFailureMessage => Get(nameof(RequestDeliverySpeedFailureMessage));
        internal static string StandardDeliveryTime => Get(nameof(StandardDeliveryTime));
        internal static string SubmitRequest => Get(nameof(SubmitRequest));
        internal static string TransactionNotAuthorized => Get(nameof(TransactionNotAuthorized));
        internal static string WithdrawNotReceived => Get(nameof(WithdrawNotReceived));
        internal static string WrongOrDuplicateTransfer => Get(nameof(WrongOrDuplicateTransfer));
        internal static string WrongTransaction => Get(nameof(WrongTransaction));
    }
}
