/*
 * Supplies a long run of read-only identifier strings, each a static property whose getter returns
 * nameof of itself, so every value is exactly the property's own identifier text. The compiler
 * fixes each value, so there is no table, no shared state, no setup and no call order to respect.
 * Callers read a property to get a string they can assign to a screen element or search for.
 * Because value and name are one, renaming a property is the only way to change its string, and
 * every place that compares against the old text must change with it. The class is partial, so
 * these members join those in the type's other declarations.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    internal sealed partial class AutomationIdResources
    {
        /// <summary>
        /// Because nameof is resolved at compile time, this getter returns the same constant text
        /// on every call, with no allocation and no way to fail or yield null; the casing
        /// "Networth" is kept exactly as written, so an ordinal comparison treats it as different
        /// text from the "NetWorth" spelling in the next property.
        /// </summary>
        internal static string PlanPageNetworthRightIconAutomationId => nameof(PlanPageNetworthRightIconAutomationId);

        internal static string PlanPageNetWorthTileAutomationId => nameof(PlanPageNetWorthTileAutomationId);


        /// <summary>
        /// The left and right icon ids differ only in the side word, so a prefix search on
        /// "PlanPageSaving" matches both of them and the tile id, while a search on
        /// "PlanPageSavingLeft" finds just this one.
        /// </summary>
        internal static string PlanPageSavingLeftIconAutomationId => nameof(PlanPageSavingLeftIconAutomationId);

        internal static string PlanPageSavingRightIconAutomationId => nameof(PlanPageSavingRightIconAutomationId);


        internal static string PlanPageSavingTileAutomationId => nameof(PlanPageSavingTileAutomationId);


        /// <summary>
        /// Only the spending group has a header label id; the saving and net worth groups above
        /// have icons and a tile but no header, so code that walks the groups by a shared pattern
        /// finds no such member for them.
        /// </summary>
        internal static string PlanPageSpendingHeaderLabelAutomationId => nameof(PlanPageSpendingHeaderLabelAutomationId);


        internal static string PlanPageSpendingLeftIconAutomationId => nameof(PlanPageSpendingLeftIconAutomationId);


        internal static string PlanPageSpendingRightIconAutomationId => nameof(PlanPageSpendingRightIconAutomationId);


        internal static string PlanPageSpendingTileAutomationId => nameof(PlanPageSpendingTileAutomationId);


        /// <summary>
        /// This value begins with "PlanTitle", not "PlanPage", so a prefix search on "PlanPage"
        /// does not include it even though it sits beside the plan page ids.
        /// </summary>
        internal static string PlanTitleAutomationId => nameof(PlanTitleAutomationId);


        internal static string PortfolioAllocationTooltipBodyAutomationId => nameof(PortfolioAllocationTooltipBodyAutomationId);


        internal static string PortfolioAllocationTooltipTitleAutomationId => nameof(PortfolioAllocationTooltipTitleAutomationId);


        /// Target Allocations
        internal static string PortfolioTargetAllocationsAutomationId => nameof(PortfolioTargetAllocationsAutomationId);


        /// <summary>
        /// The subtitle id is distinct text from the target allocations id above it, so an element
        /// marked with one is not found by searching for the other.
        /// </summary>
        internal static string PortfolioTargetAllocationsSubtitleAutomationId => nameof(PortfolioTargetAllocationsSubtitleAutomationId);


        /// <summary>
        /// Three values start with "Preference": this one, the section title and the title; an
        /// exact match on "PreferenceAutomationId" finds only this one.
        /// </summary>
        internal static string PreferenceAutomationId => nameof(PreferenceAutomationId);


        internal static string PreferenceSectionTitleAutomationId => nameof(PreferenceSectionTitleAutomationId);


        internal static string PreferenceTitleAutomationId => nameof(PreferenceTitleAutomationId);


        internal static string PreviousCloseTextAutomationId => nameof(PreviousCloseTextAutomationId);


        internal static string PreviousCloseTitleAutomationId => nameof(PreviousCloseTitleAutomationId);


        internal static string PreviousYearInterestEarnedAutomationId => nameof(PreviousYearInterestEarnedAutomationId);


        internal static string PreviousYearInterestEarnedTitleAutomationId => nameof(PreviousYearInterestEarnedTitleAutomationId);


        /// <summary>
        /// The value is "PriceIdIV", the identifier as it stands; like several other members here
        /// it lacks the "AutomationId" ending, so matching on that ending would leave it out.
        /// </summary>
        internal static string PriceIdIV => nameof(PriceIdIV);


        internal static string PriceOpenTextAutomationId => nameof(PriceOpenTextAutomationId);


        internal static string PriceOpenTitleAutomationId => nameof(PriceOpenTitleAutomationId);


        internal static string PrimaryAccountOwnerAutomationId => nameof(PrimaryAccountOwnerAutomationId);


        internal static string PrimaryAccountOwnerTitleAutomationId => nameof(PrimaryAccountOwnerTitleAutomationId);


        internal static string PrimaryButtonDialogAutomationId => nameof(PrimaryButtonDialogAutomationId);


        /// <summary>
        /// The eight ids that start with "PrimaryEmailPage" cover the page, its grid, scroll view,
        /// separator, submit and the description, entry value and header text, and each is a
        /// separate string for a separate element.
        /// </summary>
        internal static string PrimaryEmailPageAutomationId => nameof(PrimaryEmailPageAutomationId);


        internal static string PrimaryEmailPageGridAutomationId => nameof(PrimaryEmailPageGridAutomationId);


        internal static string PrimaryEmailPagePrimaryEmailDescriptionTextAutomationId => nameof(PrimaryEmailPagePrimaryEmailDescriptionTextAutomationId);


        internal static string PrimaryEmailPagePrimaryEmailEntryValueAutomationId => nameof(PrimaryEmailPagePrimaryEmailEntryValueAutomationId);


        internal static string PrimaryEmailPagePrimaryEmailHeaderTextAutomationId => nameof(PrimaryEmailPagePrimaryEmailHeaderTextAutomationId);


        internal static string PrimaryEmailPageScrollViewAutomationId => nameof(PrimaryEmailPageScrollViewAutomationId);


        internal static string PrimaryEmailPageSeparatorAutomationId => nameof(PrimaryEmailPageSeparatorAutomationId);


        internal static string PrimaryEmailPageSubmitAutomationId => nameof(PrimaryEmailPageSubmitAutomationId);


        /// <summary>
        /// Replacing "Email" with "Phone" in any of the eight email ids gives the matching id in
        /// this group, for example "PrimaryEmailPageSubmitAutomationId" becomes
        /// "PrimaryPhonePageSubmitAutomationId"; text built that way from one group stays valid
        /// only while both groups keep the same eight members.
        /// </summary>
        internal static string PrimaryPhonePageAutomationId => nameof(PrimaryPhonePageAutomationId);


        internal static string PrimaryPhonePageGridAutomationId => nameof(PrimaryPhonePageGridAutomationId);


        internal static string PrimaryPhonePagePrimaryPhoneDescriptionTextAutomationId => nameof(PrimaryPhonePagePrimaryPhoneDescriptionTextAutomationId);


        internal static string PrimaryPhonePagePrimaryPhoneEntryValueAutomationId => nameof(PrimaryPhonePagePrimaryPhoneEntryValueAutomationId);


        internal static string PrimaryPhonePagePrimaryPhoneHeaderTextAutomationId => nameof(PrimaryPhonePagePrimaryPhoneHeaderTextAutomationId);


        internal static string PrimaryPhonePageScrollViewAutomationId => nameof(PrimaryPhonePageScrollViewAutomationId);


        internal static string PrimaryPhonePageSeparatorAutomationId => nameof(PrimaryPhonePageSeparatorAutomationId);


        internal static string PrimaryPhonePageSubmitAutomationId => nameof(PrimaryPhonePageSubmitAutomationId);


        internal static string PrimarySourceFundsAutomationId => nameof(PrimarySourceFundsAutomationId);


        internal static string PrimarySourceFundsTitleAutomationId => nameof(PrimarySourceFundsTitleAutomationId);


        /// <summary>
        /// The privacy notice checkbox has separate container and icon ids, the same container and
        /// icon pairing used by the two RD checkbox options further down.
        /// </summary>
        internal static string PrivacyNoticeCheckboxContainerAutomationId => nameof(PrivacyNoticeCheckboxContainerAutomationId);


        internal static string PrivacyNoticeCheckboxIconAutomationId => nameof(PrivacyNoticeCheckboxIconAutomationId);


        internal static string PrivacyNoticeTextContainerAutomationId => nameof(PrivacyNoticeTextContainerAutomationId);


        internal static string ProcessingDateBillPayLabelAutomationId => nameof(ProcessingDateBillPayLabelAutomationId);


        /// <summary>
        /// This property and the next give two different strings,
        /// "ProducsAndServicesRetirementBody" and the same text with "AutomationId" added, so one
        /// cannot stand in for the other in a lookup.
        /// </summary>
        internal static string ProducsAndServicesRetirementBody => nameof(ProducsAndServicesRetirementBody);


        internal static string ProducsAndServicesRetirementBodyAutomationId => nameof(ProducsAndServicesRetirementBodyAutomationId);


        /// <summary>
        /// The header pair repeats the body pair's rule: the short and the long form are separate
        /// values and both keep the "Producs" stem exactly as written.
        /// </summary>
        internal static string ProducsAndServicesRetirementHeader => nameof(ProducsAndServicesRetirementHeader);


        internal static string ProducsAndServicesRetirementHeaderAutomationId => nameof(ProducsAndServicesRetirementHeaderAutomationId);


        /// <summary>
        /// Ids in this run use four different stems, "ProducsAndServices", "ProductAndServices",
        /// "ProductServices" and "ProductsServices", so a prefix search on any one stem misses the
        /// members under the other three.
        /// </summary>
        internal static string ProducsAndServicesRightIconAutomationId => nameof(ProducsAndServicesRightIconAutomationId);


        internal static string ProductAndServicesBankPageFooterAutomationId => nameof(ProductAndServicesBankPageFooterAutomationId);


        internal static string ProductAndServicesCheckingBodyAutomationId => nameof(ProductAndServicesCheckingBodyAutomationId);


        /// <summary>
        /// As with the retirement pair, the checking header exists in a short form and an
        /// "AutomationId" form that are distinct strings.
        /// </summary>
        internal static string ProductAndServicesCheckingHeader => nameof(ProductAndServicesCheckingHeader);


        internal static string ProductAndServicesCheckingHeaderAutomationId => nameof(ProductAndServicesCheckingHeaderAutomationId);


        internal static string ProductAndServicesCheckingListTitleAutomationId => nameof(ProductAndServicesCheckingListTitleAutomationId);


        internal static string ProductAndServicesManagedPortfoliosBodyAutomationId => nameof(ProductAndServicesManagedPortfoliosBodyAutomationId);


        internal static string ProductAndServicesManagedPortfoliosHeaderAutomationId => nameof(ProductAndServicesManagedPortfoliosHeaderAutomationId);


        internal static string ProductAndServicesManagedPortfoliosTitleAutomationId => nameof(ProductAndServicesManagedPortfoliosTitleAutomationId);


        internal static string ProductAndServicesPremierBodyAutomationId => nameof(ProductAndServicesPremierBodyAutomationId);


        internal static string ProductAndServicesPremierHeaderAutomationId => nameof(ProductAndServicesPremierHeaderAutomationId);


        internal static string ProductAndServicesPremierListTitleAutomationId => nameof(ProductAndServicesPremierListTitleAutomationId);


        internal static string ProductAndServicesRetirementTitleAutomationId => nameof(ProductAndServicesRetirementTitleAutomationId);


        internal static string ProductAndServicesSavingsBodyAutomationId => nameof(ProductAndServicesSavingsBodyAutomationId);


        internal static string ProductAndServicesSavingsHeaderAutomationId => nameof(ProductAndServicesSavingsHeaderAutomationId);


        internal static string ProductAndServicesSavingsListTitleAutomationId => nameof(ProductAndServicesSavingsListTitleAutomationId);


        internal static string ProductAndServicesSelfDirectedTrainingBodyAutomationId => nameof(ProductAndServicesSelfDirectedTrainingBodyAutomationId);


        internal static string ProductAndServicesSelfDirectedTrainingHeaderAutomationId => nameof(ProductAndServicesSelfDirectedTrainingHeaderAutomationId);


        internal static string ProductAndServicesSelfDirectedTrainingTitleAutomationId => nameof(ProductAndServicesSelfDirectedTrainingTitleAutomationId);


        /// <summary>
        /// Each products and services page listed here, bank, invest, landing and plan, has its own
        /// back icon and cross icon id, eight strings in all, so icons on different pages stay
        /// distinguishable.
        /// </summary>
        internal static string ProductServicesBankPageBackIconAutomationId => nameof(ProductServicesBankPageBackIconAutomationId);


        internal static string ProductServicesBankPageCrossIconAutomationId => nameof(ProductServicesBankPageCrossIconAutomationId);


        internal static string ProductServicesBankPageSubTitleAutomationId => nameof(ProductServicesBankPageSubTitleAutomationId);


        internal static string ProductServicesBankPageTitleAutomationId => nameof(ProductServicesBankPageTitleAutomationId);


        internal static string ProductServicesFooterAutomationId => nameof(ProductServicesFooterAutomationId);


        /// <summary>
        /// The digits belong to the identifier, so the returned text includes them; changing the
        /// digits in the name changes the string that any lookup has to match.
        /// </summary>
        internal static string ProductServicesFooterFDICCertificate35546AutomationId => nameof(ProductServicesFooterFDICCertificate35546AutomationId);


        internal static string ProductServicesFooterNMLS524995AutomationId => nameof(ProductServicesFooterNMLS524995AutomationId);


        internal static string ProductServicesInvestPageBackIconAutomationId => nameof(ProductServicesInvestPageBackIconAutomationId);


        internal static string ProductServicesInvestPageCrossIconAutomationId => nameof(ProductServicesInvestPageCrossIconAutomationId);


        internal static string ProductServicesInvestPageSubTitleAutomationId => nameof(ProductServicesInvestPageSubTitleAutomationId);


        internal static string ProductServicesInvestPageTitleAutomationId => nameof(ProductServicesInvestPageTitleAutomationId);


        internal static string ProductServicesLandingPageBackIconAutomationId => nameof(ProductServicesLandingPageBackIconAutomationId);


        internal static string ProductServicesLandingPageCrossIconAutomationId => nameof(ProductServicesLandingPageCrossIconAutomationId);


        /// <summary>
        /// This value ends in "DetailText" with no "AutomationId" ending, and it is returned
        /// unchanged like every other member.
        /// </summary>
        internal static string ProductServicesPageDetailText => nameof(ProductServicesPageDetailText);


        internal static string ProductServicesPlanPageBackIconAutomationId => nameof(ProductServicesPlanPageBackIconAutomationId);


        internal static string ProductServicesPlanPageCrossIconAutomationId => nameof(ProductServicesPlanPageCrossIconAutomationId);


        /// <summary>
        /// "ProductsServicesAutomationId" and "ProductsServicesIconAutomationId" differ by the
        /// inserted word "Icon", so the first is not a prefix of the second and a prefix search on
        /// the full first value does not match the icon.
        /// </summary>
        internal static string ProductsServicesAutomationId => nameof(ProductsServicesAutomationId);


        internal static string ProductsServicesIconAutomationId => nameof(ProductsServicesIconAutomationId);


        internal static string ProfileAutomationId => nameof(ProfileAutomationId);


        internal static string ProgressBarAutomationId => nameof(ProgressBarAutomationId);


        internal static string ProvideInformationTextAutomationId => nameof(ProvideInformationTextAutomationId);


        internal static string PurchaseLimitAmountAutomationId => nameof(PurchaseLimitAmountAutomationId);


        internal static string PurchasePriceAutomationId => nameof(PurchasePriceAutomationId);


        internal static string PurchaseProgressBarDescriptionAutomationId => nameof(PurchaseProgressBarDescriptionAutomationId);


        internal static string PurchaseTypeLimitAutomationId => nameof(PurchaseTypeLimitAutomationId);


        internal static string PushAlertTextAutomationId => nameof(PushAlertTextAutomationId);


        internal static string QuestionCircleAutomationId => nameof(QuestionCircleAutomationId);


        internal static string RateOurAppAutomationId => nameof(RateOurAppAutomationId);


        internal static string RateOurAppIconAutomationId => nameof(RateOurAppIconAutomationId);


        /// <summary>
        /// The returned text is the identifier exactly as spelled, starting with "Rcommended", so a
        /// search for any other spelling finds nothing.
        /// </summary>
        internal static string RcommendedTitleLabelAutomationId => nameof(RcommendedTitleLabelAutomationId);


        /// <summary>
        /// Each RD option has a container id and an icon id, four strings for two options, so the
        /// tappable container and its check icon can be told apart.
        /// </summary>
        internal static string RDEliteSubscriptionCheckboxContainerAutomationId => nameof(RDEliteSubscriptionCheckboxContainerAutomationId);


        internal static string RDEliteSubscriptionCheckboxIconAutomationId => nameof(RDEliteSubscriptionCheckboxIconAutomationId);


        internal static string RDOptionsCheckboxContainerAutomationId => nameof(RDOptionsCheckboxContainerAutomationId);


        internal static string RDOptionsCheckboxIconAutomationId => nameof(RDOptionsCheckboxIconAutomationId);


        internal static string ReactivateInterceptButtonAutomationId => nameof(ReactivateInterceptButtonAutomationId);


        internal static string ReactivateInterceptSubTitleAutomationId => nameof(ReactivateInterceptSubTitleAutomationId);


        internal static string ReactivateInterceptTitleAutomationId => nameof(ReactivateInterceptTitleAutomationId);


        internal static string ReadDisclosureAutomationId => nameof(ReadDisclosureAutomationId);


        /// <summary>
        /// This value ends in "TextId" rather than "AutomationId" and is a different string from
        /// the ReadDisclosure id just above it.
        /// </summary>
        internal static string ReadDisclosureTextId => nameof(ReadDisclosureTextId);


        internal static string ReasonForReplacementDropdownAutomationId => nameof(ReasonForReplacementDropdownAutomationId);


        internal static string ReasonForTransactionDisputeAutomationId => nameof(ReasonForTransactionDisputeAutomationId);


        /// <summary>
        /// Eleven numbered bank detail ids, 1 through 11, are listed with 10 and 11 before 1, but
        /// declaration order does not affect any value; text built from an index, such as
        /// "RecipentBankDetail" plus 3 plus "AutomationId", matches a member only for 1 to 11, and
        /// the stem "Recipent" must be used exactly as written.
        /// </summary>
        internal static string RecipentBankDetail10AutomationId => nameof(RecipentBankDetail10AutomationId);


        internal static string RecipentBankDetail11AutomationId => nameof(RecipentBankDetail11AutomationId);


        internal static string RecipentBankDetail1AutomationId => nameof(RecipentBankDetail1AutomationId);


        internal static string RecipentBankDetail2AutomationId => nameof(RecipentBankDetail2AutomationId);


        internal static string RecipentBankDetail3AutomationId => nameof(RecipentBankDetail3AutomationId);


        internal static string RecipentBankDetail4AutomationId => nameof(RecipentBankDetail4AutomationId);


        internal static string RecipentBankDetail5AutomationId => nameof(RecipentBankDetail5AutomationId);


        internal static string RecipentBankDetail6AutomationId => nameof(RecipentBankDetail6AutomationId);


        internal static string RecipentBankDetail7AutomationId => nameof(RecipentBankDetail7AutomationId);


        internal static string RecipentBankDetail8AutomationId => nameof(RecipentBankDetail8AutomationId);


        internal static string RecipentBankDetail9AutomationId => nameof(RecipentBankDetail9AutomationId);


        internal static string RecipentBankShadowButtonAutomationId => nameof(RecipentBankShadowButtonAutomationId);


        /// <summary>
        /// From here the stem changes to "Recipient", so these ids and the "Recipent" bank ids
        /// above share no common prefix beyond "Recip".
        /// </summary>
        internal static string RecipientBillPayLabelAutomationId => nameof(RecipientBillPayLabelAutomationId);


        internal static string RecipientConfirmationScreenButtonAutomationId => nameof(RecipientConfirmationScreenButtonAutomationId);


        internal static string RecipientConfirmationScreenListTitleAutomationId => nameof(RecipientConfirmationScreenListTitleAutomationId);


        internal static string RecipientConfirmationScreenTextButtonAutomationId => nameof(RecipientConfirmationScreenTextButtonAutomationId);


        internal static string RecipientConfirmationScreenTitleAutomationId => nameof(RecipientConfirmationScreenTitleAutomationId);


        /// <summary>
        /// Each frequent action, 1 and 2, has a plain id and a "Button" id, four strings, so the
        /// action and its button are separate elements.
        /// </summary>
        internal static string RecipientDetailsFrequentAction1AutomationId => nameof(RecipientDetailsFrequentAction1AutomationId);


        internal static string RecipientDetailsFrequentAction1ButtonAutomationId => nameof(RecipientDetailsFrequentAction1ButtonAutomationId);


        internal static string RecipientDetailsFrequentAction2AutomationId => nameof(RecipientDetailsFrequentAction2AutomationId);


        internal static string RecipientDetailsFrequentAction2ButtonAutomationId => nameof(RecipientDetailsFrequentAction2ButtonAutomationId);


        internal static string RecipientDetailsMakeAPaymentButtonAutomationId => nameof(RecipientDetailsMakeAPaymentButtonAutomationId);


        internal static string RecipientDetailsNeedHelpAutomationId => nameof(RecipientDetailsNeedHelpAutomationId);


        /// <summary>
        /// The nudge tile has five ids, close icon, header icon, link, message and title, each
        /// distinct text for a separate part of the tile.
        /// </summary>
        internal static string RecipientDetailsNudgeTileIconCloseAutomationId => nameof(RecipientDetailsNudgeTileIconCloseAutomationId);


        internal static string RecipientDetailsNudgeTileIconHeaderAutomationId => nameof(RecipientDetailsNudgeTileIconHeaderAutomationId);


        internal static string RecipientDetailsNudgeTileLinkAutomationId => nameof(RecipientDetailsNudgeTileLinkAutomationId);


        internal static string RecipientDetailsNudgeTileMessageAutomationId => nameof(RecipientDetailsNudgeTileMessageAutomationId);


        internal static string RecipientDetailsNudgeTileTitleAutomationId => nameof(RecipientDetailsNudgeTileTitleAutomationId);


        /// <summary>
        /// The set of ids differs per tile: the first tile has a plain id, empty text, footer
        /// button and title, the second has empty text, footer button and title, and the third has
        /// only empty text and title, so code that assumes every tile has the same members finds no
        /// such property for the later tiles.
        /// </summary>
        internal static string RecipientDetailsTile1AutomationId => nameof(RecipientDetailsTile1AutomationId);


        internal static string RecipientDetailsTile1EmptyTextAutomationId => nameof(RecipientDetailsTile1EmptyTextAutomationId);


        internal static string RecipientDetailsTile1FooterButtonAutomationId => nameof(RecipientDetailsTile1FooterButtonAutomationId);


        internal static string RecipientDetailsTile1TitleAutomationId => nameof(RecipientDetailsTile1TitleAutomationId);


        internal static string RecipientDetailsTile2EmptyTextAutomationId => nameof(RecipientDetailsTile2EmptyTextAutomationId);


        internal static string RecipientDetailsTile2FooterButtonAutomationId => nameof(RecipientDetailsTile2FooterButtonAutomationId);


        internal static string RecipientDetailsTile2TitleAutomationId => nameof(RecipientDetailsTile2TitleAutomationId);


        internal static string RecipientDetailsTile3EmptyTextAutomationId => nameof(RecipientDetailsTile3EmptyTextAutomationId);


        internal static string RecipientDetailsTile3TitleAutomationId => nameof(RecipientDetailsTile3TitleAutomationId);


        /// <summary>
        /// Both RecipientEdit ids end with "AutomationId" and share the "RecipientEdit" prefix,
        /// which no other member here starts with.
        /// </summary>
        internal static string RecipientEditManageEBillAutomationId => nameof(RecipientEditManageEBillAutomationId);


        /// <summary>
        /// Member names must be unique across every declaration of this partial class, so a new id
        /// that reuses a name from any of them is a compile error, and being internal, all of these
        /// values are reachable only from this assembly.
        /// </summary>
        internal static string RecipientEditMemoBodyAutomationId => nameof(RecipientEditMemoBodyAutomationId);

    }
}
