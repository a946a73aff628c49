/*
 * Adds the disclosure review's texts to AppResources as read-only getters. Each calls
 * ResourceManager.GetString with its own name from nameof and the current Culture each time it is
 * read. Nothing is cached or defaulted, so a missing entry reaches the caller as null and a change
 * of Culture shows at the next read. The members fall into accessed-document prompts, agreement
 * and document titles, acknowledgement and certification labels, link and button texts, and error
 * and completion messages.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the disclosures' review reads (ReviewDisclosuresViewModel), each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// There is one Accessed prompt per document kind, and no getter builds one prompt from
        /// another. A new document kind needs both a getter here and a store entry of the same
        /// name.
        /// </summary>
        internal static string AccessedAccountAgreementAndDisclosuresPromptText => ResourceManager.GetString(nameof(AccessedAccountAgreementAndDisclosuresPromptText), Culture);
        internal static string AccessedCashSweepProgramPromptText => ResourceManager.GetString(nameof(AccessedCashSweepProgramPromptText), Culture);
        internal static string AccessedEliteSubscriptionAgreementPromptText => ResourceManager.GetString(nameof(AccessedEliteSubscriptionAgreementPromptText), Culture);
        internal static string AccessedInvestmentAgreementPromptText => ResourceManager.GetString(nameof(AccessedInvestmentAgreementPromptText), Culture);
        internal static string AccessedMarginAccountAgreementPromptText => ResourceManager.GetString(nameof(AccessedMarginAccountAgreementPromptText), Culture);
        internal static string AccessedOnlineBankingDocumentPromptText => ResourceManager.GetString(nameof(AccessedOnlineBankingDocumentPromptText), Culture);
        internal static string AccessedOptionAgreementPromptText => ResourceManager.GetString(nameof(AccessedOptionAgreementPromptText), Culture);
        /// <summary>
        /// This key ends in PrefixText rather than PromptText, and it is looked up under that name
        /// exactly.
        /// </summary>
        internal static string AccessedOptionsAccountAgreementPrefixText => ResourceManager.GetString(nameof(AccessedOptionsAccountAgreementPrefixText), Culture);
        internal static string AccessedOverdraftLineOfCreditPromptText => ResourceManager.GetString(nameof(AccessedOverdraftLineOfCreditPromptText), Culture);
        internal static string AccessedPersonalDepositAccountAgreementPromptText => ResourceManager.GetString(nameof(AccessedPersonalDepositAccountAgreementPromptText), Culture);
        internal static string AccessedPrivacyPolicyAgreementPromptText => ResourceManager.GetString(nameof(AccessedPrivacyPolicyAgreementPromptText), Culture);
        internal static string AccessedRelationshipSummaryPromptText => ResourceManager.GetString(nameof(AccessedRelationshipSummaryPromptText), Culture);
        /// <summary>
        /// AccountAgreementAndDisclosures and AccountAgreementAndDisclosuresPage are two entries,
        /// because the Page suffix makes a separate key.
        /// </summary>
        internal static string AccountAgreementAndDisclosures => ResourceManager.GetString(nameof(AccountAgreementAndDisclosures), Culture);
        internal static string AccountAgreementAndDisclosuresPage => ResourceManager.GetString(nameof(AccountAgreementAndDisclosuresPage), Culture);
        /// <summary>
        /// AndText is an entry of its own, read through the same lookup; no other getter here
        /// includes it.
        /// </summary>
        internal static string AndText => ResourceManager.GetString(nameof(AndText), Culture);
        internal static string CashSweepProgramHyperLink => ResourceManager.GetString(nameof(CashSweepProgramHyperLink), Culture);
        internal static string CdLabelCertification => ResourceManager.GetString(nameof(CdLabelCertification), Culture);
        internal static string DisclosurePaperlessDelivery => ResourceManager.GetString(nameof(DisclosurePaperlessDelivery), Culture);
        internal static string DisclosurePersonalDepositAccountAgreement => ResourceManager.GetString(nameof(DisclosurePersonalDepositAccountAgreement), Culture);
        internal static string EnterpriseLabelCertification => ResourceManager.GetString(nameof(EnterpriseLabelCertification), Culture);
        internal static string EquityMarginAgreementTitle => ResourceManager.GetString(nameof(EquityMarginAgreementTitle), Culture);
        internal static string InvestmentAgreementTitle => ResourceManager.GetString(nameof(InvestmentAgreementTitle), Culture);
        /// <summary>
        /// The three numbered acknowledgement labels are separate keys ending in 1, 2 and 3.
        /// Nothing here joins them, so their order and joining are left to the caller.
        /// </summary>
        internal static string LabelAcknowledgementDisclosures1 => ResourceManager.GetString(nameof(LabelAcknowledgementDisclosures1), Culture);
        internal static string LabelAcknowledgementDisclosures2 => ResourceManager.GetString(nameof(LabelAcknowledgementDisclosures2), Culture);
        internal static string LabelAcknowledgementDisclosures3 => ResourceManager.GetString(nameof(LabelAcknowledgementDisclosures3), Culture);
        /// <summary>
        /// LabelCertification, CdLabelCertification and EnterpriseLabelCertification are three
        /// independent lookups, and none falls back to another when its entry is missing.
        /// </summary>
        internal static string LabelCertification => ResourceManager.GetString(nameof(LabelCertification), Culture);
        internal static string LabelCertificationCashSweepProgramHyperLink => ResourceManager.GetString(nameof(LabelCertificationCashSweepProgramHyperLink), Culture);
        internal static string LabelEnterpriseCustomerConsent => ResourceManager.GetString(nameof(LabelEnterpriseCustomerConsent), Culture);
        /// <summary>
        /// OkText differs from OkButton, OkButtonKey and Okay in other parts only by name, and each
        /// name reads its own entry.
        /// </summary>
        internal static string OkText => ResourceManager.GetString(nameof(OkText), Culture);
        internal static string OnlineBankingDocument => ResourceManager.GetString(nameof(OnlineBankingDocument), Culture);
        internal static string ReadMoreHyperlinkText => ResourceManager.GetString(nameof(ReadMoreHyperlinkText), Culture);
        internal static string ReviewAgreementsText => ResourceManager.GetString(nameof(ReviewAgreementsText), Culture);
        internal static string ReviewAndCertifyText => ResourceManager.GetString(nameof(ReviewAndCertifyText), Culture);
        /// <summary>
        /// The key keeps Cde as it is written in the name.
        /// </summary>
        internal static string ReviewCdeAgreementsText => ResourceManager.GetString(nameof(ReviewCdeAgreementsText), Culture);
        internal static string ReviewDisclosuresPageDescription => ResourceManager.GetString(nameof(ReviewDisclosuresPageDescription), Culture);
        /// <summary>
        /// Like the rest, ApiCallErrorText and NoConnectionText return null when the store has no
        /// entry, so a caller showing them in an alert must allow for that.
        /// </summary>
        internal static string ApiCallErrorText => ResourceManager.GetString(nameof(ApiCallErrorText), Culture);
        internal static string NoConnectionText => ResourceManager.GetString(nameof(NoConnectionText), Culture);
        internal static string CompleteEnrollmentText => ResourceManager.GetString(nameof(CompleteEnrollmentText), Culture);
        internal static string ReviewAndSignText => ResourceManager.GetString(nameof(ReviewAndSignText), Culture);
    }
}
