/*
 * Supplies fixed string values as static read-only properties. Each getter returns one literal and
 * keeps no state, so calls can come in any order and repeated reads always give equal strings.
 * Most values are identifier-style strings in camelCase or snake_case. A few are plain words or
 * punctuation that a caller receives as literal text. Several properties return the same value,
 * and some values differ from their property name in casing, suffix or wording, so the returned
 * string, not the name, is what a caller actually gets.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// Returns a snake_case value, while most neighbours use camelCase. The casing and
        /// underscores are part of the string, so anything matched against it must use this exact
        /// form.
        /// </summary>
        public static string DeeplinkingDocument
        {
            get { return "deeplinking_document"; }
        }
        public static string DefaultEmptyAuthorizationText
        {
            get { return "defaultEmptyAuthorizationText"; }
        }
        public static string DelawareText
        {
            get { return "delawareText"; }
        }
        /// <summary>
        /// The property name and its value are the same upper-case word, so callers get the text
        /// DELETE itself rather than an identifier-style value; renaming the property would not
        /// change what it returns.
        /// </summary>
        public static string DELETE
        {
            get { return "DELETE"; }
        }
        public static string DeleteAlertButtonText
        {
            get { return "deleteAlertButtonText"; }
        }
        public static string DeleteAlertModalTitle
        {
            get { return "deleteAlertModalTitle"; }
        }
        public static string DeleteAlertText
        {
            get { return "deleteAlertText"; }
        }
        public static string DeleteCurrentTargetAllocationPopupTitle
        {
            get { return "deleteCurrentTargetAllocationPopupTitle"; }
        }
        public static string DeleteCurrentTargetText
        {
            get { return "deleteCurrentTargetText"; }
        }
        /// <summary>
        /// The value is about a travel notification, which the property name does not say; trace
        /// uses by this string rather than by the name.
        /// </summary>
        public static string DeletedToastMessage
        {
            get { return "travel_notification_deleted_successfully"; }
        }
        /// <summary>
        /// Like the property above, the value concerns travel notifications and does not follow the
        /// property name; the name ends in Key while the value has no such suffix.
        /// </summary>
        public static string DeletedTravelNotificationKey
        {
            get { return "already_deleted_travel_notification"; }
        }
        public static string DeleteEndTargetAllocationPopupTitle
        {
            get { return "deleteEndTargetAllocationPopupTitle"; }
        }
        public static string DeleteEndTargetMessageText
        {
            get { return "deleteEndTargetMessageText"; }
        }
        public static string DeleteGoalMessageText
        {
            get { return "deleteGoalMessageText"; }
        }
        public static string DeleteGoalModalTitle
        {
            get { return "deleteGoalModalTitle"; }
        }
        public static string DeleteGoalText
        {
            get { return "deleteGoalText"; }
        }
        public static string DeleteOccurrenceBodyPrompt
        {
            get { return "delete_occurrence_body_prompt"; }
        }
        public static string DeleteOccurrenceText
        {
            get { return "delete_occurrence_text"; }
        }
        public static string DeleteOccurrenceTitlePrompt
        {
            get { return "delete_occurrence_title_prompt"; }
        }
        /// <summary>
        /// The value uses a transFund prefix in camelCase, a different style from the snake_case
        /// occurrence prompts just above it.
        /// </summary>
        public static string DeleteOccurrenceToastText
        {
            get { return "transFundOccurrenceDeleted"; }
        }
        /// <summary>
        /// The value contains two runs of three underscores; they are part of the string, so
        /// shortening them to one underscore would produce a different value.
        /// </summary>
        public static string DeletePaymentOccurrenceToastText
        {
            get { return "payment_occurrence_from___to___deleted"; }
        }
        /// <summary>
        /// Returns exactly the same literal as DeleteScheduledTransactionBodyPrompt. The C#
        /// compiler interns identical literals, so both properties yield the same string instance,
        /// and editing one leaves the two out of step.
        /// </summary>
        public static string DeleteScheduledPaymentBodyPrompt
        {
            get { return "delete_scheduled_body_prompt"; }
        }
        /// <summary>
        /// Shares its value with DeleteScheduledTransactionText; a change meant for only the
        /// payment case must be made here alone, and a change meant for both must be made in both
        /// places.
        /// </summary>
        public static string DeleteScheduledPaymentText
        {
            get { return "delete_scheduled_text"; }
        }
        /// <summary>
        /// Differs from DeleteScheduledTransactionTitlePrompt only by a trailing _transfer: this
        /// returns delete_schedule_title_prompt_transfer, that one returns
        /// delete_schedule_title_prompt. The prefix here is delete_schedule, not the
        /// delete_scheduled used by the body and text values.
        /// </summary>
        public static string DeleteScheduledPaymentTitlePrompt
        {
            get { return "delete_schedule_title_prompt_transfer"; }
        }
        /// <summary>
        /// Same triple-underscore layout as the payment occurrence value, with scheduled in place
        /// of occurrence.
        /// </summary>
        public static string DeleteScheduledPaymentToastText
        {
            get { return "payment_scheduled_from___to___deleted"; }
        }
        /// <summary>
        /// Identical to DeleteScheduledPaymentBodyPrompt, so the payment and transaction paths
        /// receive one shared value for their body prompt.
        /// </summary>
        public static string DeleteScheduledTransactionBodyPrompt
        {
            get { return "delete_scheduled_body_prompt"; }
        }
        /// <summary>
        /// Identical to DeleteScheduledPaymentText; see the note there on keeping the two in step.
        /// </summary>
        public static string DeleteScheduledTransactionText
        {
            get { return "delete_scheduled_text"; }
        }
        /// <summary>
        /// Lacks the _transfer suffix that the payment variant carries, so the two title prompts
        /// are the one pair in this group with distinct values.
        /// </summary>
        public static string DeleteScheduledTransactionTitlePrompt
        {
            get { return "delete_schedule_title_prompt"; }
        }
        /// <summary>
        /// Uses the camelCase transFund style, matching DeleteOccurrenceToastText and
        /// DeleteSeriesTransToastText rather than the snake_case payment toasts.
        /// </summary>
        public static string DeleteScheduledTransactionToastText
        {
            get { return "transFundTransactionDeleted"; }
        }
        public static string DeleteSeriesBodyPrompt
        {
            get { return "delete_series_body_prompt"; }
        }
        /// <summary>
        /// Follows the payment_..._from___to___deleted pattern with series in the middle, parallel
        /// to the occurrence and scheduled payment toasts.
        /// </summary>
        public static string DeleteSeriesPaymentToastText
        {
            get { return "payment_series_from___to___deleted"; }
        }
        public static string DeleteSeriesTitlePrompt
        {
            get { return "delete_series_title_prompt"; }
        }
        /// <summary>
        /// Completes the transFund trio: occurrence, transaction and series each have a
        /// transFund...Deleted value for transfers.
        /// </summary>
        public static string DeleteSeriesTransToastText
        {
            get { return "transFundSeriesDeleted"; }
        }
        /// <summary>
        /// The property name reads Serie, but the value spells series in full.
        /// </summary>
        public static string DeleteSerieText
        {
            get { return "delete_series_text"; }
        }
        public static string DeleteTargetText
        {
            get { return "deleteTargetText"; }
        }
        public static string DeleteTransPaymentAcceptAwnserText
        {
            get { return "deleteTransPaymentAcceptAwnserText"; }
        }
        public static string DeleteTransPaymentCancelAwnserText
        {
            get { return "deleteTransPaymentCancelAwnserText"; }
        }
        public static string DeleteTravelNotificationCancelText
        {
            get { return "deleteTravelNotificationCancelText"; }
        }
        public static string DeleteTravelNotificationTitleText
        {
            get { return "deleteTravelNotificationTitleText"; }
        }
        public static string DeleteTravelNotificationYesText
        {
            get { return "deleteTravelNotificationYesText"; }
        }
        public static string DeliverOnText
        {
            get { return "deliverOnText"; }
        }
        public static string DeliveryAddressText
        {
            get { return "deliveryAddressText"; }
        }
        public static string DeliveryDateText
        {
            get { return "deliveryDateText"; }
        }
        public static string DeliveryDetailsText
        {
            get { return "deliveryDetailsText"; }
        }
        public static string DeliveryOnText
        {
            get { return "deliveryOnText"; }
        }
        public static string DeliverySpeedText
        {
            get { return "deliverySpeedText"; }
        }
        public static string DependentsDescriptionText
        {
            get { return "dependentsDescriptionText"; }
        }
        public static string DependentsDropDownInputDescriptionText
        {
            get { return "dependentsDropDownInputDescriptionText"; }
        }
        public static string DependentsHeaderText
        {
            get { return "dependentsHeaderText"; }
        }
        public static string DependentsNavigationHeaderText
        {
            get { return "dependentsNavigationHeaderText"; }
        }
        public static string DependentsSubmitCommandText
        {
            get { return "dependentsSubmitCommandText"; }
        }
        public static string DepositAccountsText
        {
            get { return "depositAccountsText"; }
        }
        public static string DepositAccountText
        {
            get { return "depositAccountText"; }
        }
        public static string DepositAmountText
        {
            get { return "depositAmountText"; }
        }
        public static string DepositAmountValidationText
        {
            get { return "depositAmountValidationText"; }
        }
        public static string DepositCheckLabel
        {
            get { return "depositCheckLabel"; }
        }
        public static string DepositPercentageText
        {
            get { return "depositPercentageText"; }
        }
        public static string DepositPillText
        {
            get { return "depositPillText"; }
        }
        public static string DepositProjectionText
        {
            get { return "depositProjectionText"; }
        }
        public static string DepositProjectionTooltipText
        {
            get { return "depositProjectionTooltipText"; }
        }
        public static string Deposits
        {
            get { return "deposits"; }
        }
        public static string DepositsText
        {
            get { return "depositsText"; }
        }
        public static string DepositTitleText
        {
            get { return "depositTitleText"; }
        }
        public static string Description
        {
            get { return "description"; }
        }
        public static string DescriptionTextIV
        {
            get { return "descriptionTextIV"; }
        }
        /// <summary>
        /// The value ends in an underscore, unlike most values here; callers receive details_ with
        /// that trailing underscore included.
        /// </summary>
        public static string DetailsKey
        {
            get { return "details_"; }
        }
        public static string DetailsText
        {
            get { return "detailsText"; }
        }
        public static string DialogBodySuspendedAccountAssistanceText
        {
            get { return "dialogBodySuspendedAccountAssistanceText"; }
        }
        public static string DialogBodySuspendedAccountProceedText
        {
            get { return "dialogBodySuspendedAccountProceedText"; }
        }
        public static string DialogCancelText
        {
            get { return "dialogCancelText"; }
        }
        public static string DialogSubTitleText
        {
            get { return "dialogSubTitleText"; }
        }
        public static string DialogTitleSuspendedAccount
        {
            get { return "dialogTitleSuspendedAccount"; }
        }
        public static string DialogTitleText
        {
            get { return "dialogTitleText"; }
        }
        public static string DialogYesText
        {
            get { return "dialogYesText"; }
        }
        public static string DirectDeposit100percentErrorText
        {
            get { return "directDeposit100percentErrorText"; }
        }
        public static string DirectDepositAccountSelectionNoteText
        {
            get { return "direct_deposit_account_selection_note_text"; }
        }
        public static string DirectDepositHomeText
        {
            get { return "directDepositHomeText"; }
        }
        /// <summary>
        /// Differs from DirectDepositText only by its trailing underscore: this returns
        /// direct_deposit_ and that returns direct_deposit, so the two must not be swapped.
        /// </summary>
        public static string DirectDepositKey
        {
            get { return "direct_deposit_"; }
        }
        public static string DirectDepositLabel
        {
            get { return "directDepositLabel"; }
        }
        public static string DirectDepositLandingMainPageDescription
        {
            get { return "directDepositLandingMainPageDescription"; }
        }
        public static string DirectDepositPrintUrlTitle
        {
            get { return "direct_deposit_print_url_title"; }
        }
        public static string DirectDepositRequestEndDescription
        {
            get { return "directDepositRequestEndDescription"; }
        }
        public static string DirectDepositRequestStartDescription
        {
            get { return "directDepositRequestStartDescription"; }
        }
        public static string DirectDepositRequestTitle
        {
            get { return "directDepositRequestTitle"; }
        }
        public static string DirectDepositSelectAccountsSubTitleText
        {
            get { return "directDepositSelectAccountsSubTitleText"; }
        }
        public static string DirectDepositSelectAccountSubTitleText
        {
            get { return "direct_deposit_select_account_sub_title_text"; }
        }
        /// <summary>
        /// The value drops the Text suffix the property name carries and has no trailing
        /// underscore, which is the only thing separating it from DirectDepositKey.
        /// </summary>
        public static string DirectDepositText
        {
            get { return "direct_deposit"; }
        }
        public static string DirectDepositZeroErrorText
        {
            get { return "directDepositZeroErrorText"; }
        }
        public static string DisabledAccountTitle
        {
            get { return "disabledAccountTitle"; }
        }
        public static string DisclaimerPart1Text
        {
            get { return "disclaimerPart1Text"; }
        }
        public static string DisclaimerPart2Text
        {
            get { return "disclaimerPart2Text"; }
        }
        public static string DisclaimerPart3Text
        {
            get { return "disclaimerPart3Text"; }
        }
        public static string DisclaimerPart4Text
        {
            get { return "disclaimerPart4Text"; }
        }
        public static string DisclaimerPart5Text
        {
            get { return "disclaimerPart5Text"; }
        }
        public static string DisclaimerPart6Text
        {
            get { return "disclaimerPart6Text"; }
        }
        public static string DisclaimerPart7Text
        {
            get { return "disclaimerPart7Text"; }
        }
        /// <summary>
        /// The five Part8 properties are numbered 1 to 5, and each value repeats the property name
        /// in camelCase, keeping the underscore between 8 and the sub-number.
        /// </summary>
        public static string DisclaimerPart8_1Text
        {
            get { return "disclaimerPart8_1Text"; }
        }
        public static string DisclaimerPart8_2Text
        {
            get { return "disclaimerPart8_2Text"; }
        }
        public static string DisclaimerPart8_3Text
        {
            get { return "disclaimerPart8_3Text"; }
        }
        public static string DisclaimerPart8_4Text
        {
            get { return "disclaimerPart8_4Text"; }
        }
        public static string DisclaimerPart8_5Text
        {
            get { return "disclaimerPart8_5Text"; }
        }
        public static string DisclosureAgreementAcknowledgementText
        {
            get { return "disclosureAgreementAcknowledgementText"; }
        }
        public static string DisclosureAgreementDescriptionText
        {
            get { return "disclosureAgreementDescriptionText"; }
        }
        public static string DisclosuresCertifyingLabel
        {
            get { return "disclosuresCertifyingLabel"; }
        }
        public static string DisclosuresDescriptionCDLabel
        {
            get { return "disclosuresDescriptionCDLabel"; }
        }
        public static string DisclosuresDescriptionLabel
        {
            get { return "disclosuresDescriptionLabel"; }
        }
        public static string DisclosuresNextButton
        {
            get { return "disclosuresNextButton"; }
        }
        public static string DisclosuresTitle
        {
            get { return "disclosuresTitle"; }
        }
        public static string DisclosureTermsAndConditionsText
        {
            get { return "disclosureTermsAndConditionsText"; }
        }
        public static string DisclosureText
        {
            get { return "disclosureText"; }
        }
        public static string DisputeClaimDetailsText
        {
            get { return "disputeClaimDetailsText"; }
        }
        public static string DisputeDetailsAccountText
        {
            get { return "disputeDetailsAccountText"; }
        }
        public static string DisputeDetailsDeliveryDetailsText
        {
            get { return "disputeDetailsDeliveryDetailsText"; }
        }
        public static string DisputeDetailsDeliverySpeedText
        {
            get { return "disputeDetailsDeliverySpeedText"; }
        }
        public static string DisputeDetailsLostOrStolenCardText
        {
            get { return "disputeDetailsLostOrStolenCardText"; }
        }
        public static string DisputeDetailsNoteText
        {
            get { return "disputeDetailsNoteText"; }
        }
        public static string DisputeDetailsReasonForDisputingTransactionText
        {
            get { return "disputeDetailsReasonForDisputingTransactionText"; }
        }
        public static string DisputeDetailsText
        {
            get { return "disputeDetailsText"; }
        }
        public static string DisputeDetailsTransactionDescriptionText
        {
            get { return "disputeDetailsTransactionDescriptionText"; }
        }
        public static string DisputeFileUploaderNoteText
        {
            get { return "disputeFileUploaderNoteText"; }
        }
        public static string DisputeFileUploaderSubheaderText
        {
            get { return "disputeFileUploaderSubheaderText"; }
        }
        public static string DisputeReportCardHeaderText
        {
            get { return "disputeReportCardHeaderText"; }
        }
        public static string DisputeReportCardNoSelectorCardText
        {
            get { return "disputeReportCardNoSelectorCardText"; }
        }
        public static string DisputeReportCardSubheaderText
        {
            get { return "disputeReportCardSubheaderText"; }
        }
        public static string DisputeReportCardYesSelectorCardText
        {
            get { return "disputeReportCardYesSelectorCardText"; }
        }
        public static string DisputeSubmittedDescriptionText
        {
            get { return "disputeSubmittedDescriptionText"; }
        }
        public static string DisputeTransaction
        {
            get { return "dispute_transaction"; }
        }
        public static string DisputeTransactionDescriptionText
        {
            get { return "disputeTransactionDescriptionText"; }
        }
        public static string DisputeTransactionHeaderText
        {
            get { return "disputeTransactionDescriptionText"; }
        }
        /// <summary>
        /// Nearly the same name as DisputeTransaction, yet this returns camelCase
        /// disputeTransaction while that returns snake_case dispute_transaction, so the two values
        /// are distinct.
        /// </summary>
        public static string DisputeTransactionText
        {
            get { return "disputeTransaction"; }
        }
        public static string DistributionAuthorityTitle
        {
            get { return "distributionAuthorityTitle"; }
        }
        public static string DistrictOfColumbiaText
        {
            get { return "districtOfColumbiaText"; }
        }
        public static string DividendHoldCash
        {
            get { return "dividendHoldCash"; }
        }
        public static string DividendInstructionRequiredErrorPlaceholder
        {
            get { return "dividendInstructionRequiredErrorPlaceholder"; }
        }
        public static string DividendInstructionsDescription
        {
            get { return "dividendInstructionsDescription"; }
        }
        public static string DividendInstructionsTitle
        {
            get { return "dividendInstructionsTitle"; }
        }
        public static string DividendReinvest
        {
            get { return "dividendReinvest"; }
        }
        /// <summary>
        /// The value ends in Colon rather than Text, so it does not follow the property name.
        /// </summary>
        public static string DividendsText
        {
            get { return "dividendsColon"; }
        }
        public static string DividendYieldText
        {
            get { return "dividendYieldText"; }
        }
        public static string DividendYieldTitle
        {
            get { return "dividendYieldTitle"; }
        }
        /// <summary>
        /// Both this and DividendYieldText exist with different values: divYield here,
        /// dividendYieldText there.
        /// </summary>
        public static string DivYieldText
        {
            get { return "divYield"; }
        }
        /// <summary>
        /// The upper-case DOB in the property names becomes lower-case dob in the values of this
        /// group.
        /// </summary>
        public static string DOBHeaderText
        {
            get { return "dobHeaderText"; }
        }
        /// <summary>
        /// The value drops the trailing Text that the property name carries: it returns
        /// dobMaxYearError.
        /// </summary>
        public static string DOBMaxYearErrorText
        {
            get { return "dobMaxYearError"; }
        }
        public static string DOBNavigationHeaderText
        {
            get { return "dobNavigationHeaderText"; }
        }
        public static string DOBSubmitCommandText
        {
            get { return "dobSubmitCommandText"; }
        }
        /// <summary>
        /// Returns a capitalised plain word rather than an identifier. The == operator on strings
        /// compares ordinally and is case-sensitive, so requested or REQUESTED would not equal this
        /// value.
        /// </summary>
        public static string DocumentRequestedStatusName
        {
            get { return "Requested"; }
        }
        public static string DocumentsAndAgreementText
        {
            get { return "documentsAndAgreementText"; }
        }
        public static string DocumentsKey
        {
            get { return "documents_"; }
        }
        /// <summary>
        /// A plain capitalised word like DocumentRequestedStatusName; ordinal comparison makes
        /// statement a different string.
        /// </summary>
        public static string DocumentTypeStatement
        {
            get { return "Statement"; }
        }
        /// <summary>
        /// The value contains a space, so any code that splits on whitespace or builds identifiers
        /// from it must handle two words.
        /// </summary>
        public static string DocumentTypeTaxForm
        {
            get { return "Tax Form"; }
        }
        /// <summary>
        /// This property and the two after it use snake_case values while their names end in Label
        /// or Message, suffixes the values leave out.
        /// </summary>
        public static string DocumentUploadImportantPointLabel
        {
            get { return "document_upload_important_point"; }
        }
        public static string DocumentUploadInvalidMessage
        {
            get { return "document_upload_invalid_message"; }
        }
        public static string DocumentUploadNoteLabel
        {
            get { return "document_upload_note"; }
        }
        public static string DoesNotIncludeCashSweepText
        {
            get { return "doesNotIncludeCashSweepText"; }
        }
        public static string DollarAmountText
        {
            get { return "dollarAmountText"; }
        }
        public static string DomesticDestinationText
        {
            get { return "domesticDestinationText"; }
        }
        public static string DomesticText
        {
            get { return "domesticText"; }
        }
        public static string DomesticWireText
        {
            get { return "domesticWireText"; }
        }
        public static string DoneText
        {
            get { return "doneText"; }
        }
        public static string DoNotSendText
        {
            get { return "do_not_send_text"; }
        }
        public static string DontSeeAddressAddManuallyButton
        {
            get { return "dontSeeAddressAddManuallyButton"; }
        }
        public static string DontSeeAddressAddressNotFound
        {
            get { return "dontSeeAddressAddressNotFound"; }
        }
        public static string DontSeeAddressDescription
        {
            get { return "dontSeeAddressDescription"; }
        }
        public static string DontSeeAddressTitle
        {
            get { return "dontSeeAddressTitle"; }
        }
        public static string DontSeeYourAccount
        {
            get { return "dont_see_your_account"; }
        }
        public static string DontSeeYourIncomeSourceText
        {
            get { return "dontSeeYourIncomeSourceText"; }
        }
        /// <summary>
        /// Returns a single full stop, a punctuation string rather than a key. The property gives
        /// callers a name for it instead of a bare literal.
        /// </summary>
        public static string Dot
        {
            get { return "."; }
        }
        /// <summary>
        /// Ends the run of properties whose names begin with Del through Dow, all following the
        /// same single-return getter pattern.
        /// </summary>
        public static string DownloadAndPrintText
        {
            get { return "downloadAndPrintText"; }
        }
    }
}
