/*
 * Exposes automation identifier strings as internal static get-only properties, each of which
 * forwards to the member of exactly the same name on Constants.AutomationIdResources. Nothing is
 * stored or cached here: every read of a property evaluates its getter again and returns what the
 * constants class holds at that moment, so the values themselves live only on the constants side.
 * The properties are listed in case-insensitive alphabetical order of name, so for example
 * MACityEntryAutomationId sits between LooksNoRequestsAutomationId and MailAddressRem. Renaming or
 * removing a member on the constants side stops the matching getter here from compiling until both
 * names agree again.
 */
namespace Jalvitor.Udb.Mobile.Resources {
    internal sealed partial class AutomationIdResources {
        /// <summary>
        /// Every getter follows one shape: an expression-bodied get accessor with no setter, so
        /// callers can read the value but never assign it. Because the property and its source
        /// share a name, a search for either one finds both ends of the mapping.
        /// </summary>
        internal static string LearnMoreItem1AutomationId { get => Constants.AutomationIdResources.LearnMoreItem1AutomationId; }
        internal static string LearnMoreItem2AutomationId { get => Constants.AutomationIdResources.LearnMoreItem2AutomationId; }
        internal static string LearnMoreItem3AutomationId { get => Constants.AutomationIdResources.LearnMoreItem3AutomationId; }
        internal static string LearnMoreNoteAutomationId { get => Constants.AutomationIdResources.LearnMoreNoteAutomationId; }
        /// <summary>
        /// The LeftBottom and LeftTop groups each pair an icon, a tooltip button and a tooltip text
        /// identifier. Each one still reads its own constant, so two properties return the same
        /// string only if their constants do.
        /// </summary>
        internal static string LeftBottomIconAutomationId { get => Constants.AutomationIdResources.LeftBottomIconAutomationId; }
        internal static string LeftBottomTooltipButtonAutomationId { get => Constants.AutomationIdResources.LeftBottomTooltipButtonAutomationId; }
        internal static string LeftBottomTooltipTextAutomationId { get => Constants.AutomationIdResources.LeftBottomTooltipTextAutomationId; }
        internal static string LeftIconBadgeHamburgerAutomationId { get => Constants.AutomationIdResources.LeftIconBadgeHamburgerAutomationId; }
        internal static string LeftIconHamburgerAutomationId { get => Constants.AutomationIdResources.LeftIconHamburgerAutomationId; }
        internal static string LeftIconNavigationBarAutomationId { get => Constants.AutomationIdResources.LeftIconNavigationBarAutomationId; }
        internal static string LeftTopIconAutomationId { get => Constants.AutomationIdResources.LeftTopIconAutomationId; }
        internal static string LeftTopTooltipButtonAutomationId { get => Constants.AutomationIdResources.LeftTopTooltipButtonAutomationId; }
        internal static string LeftTopTooltipTextAutomationId { get => Constants.AutomationIdResources.LeftTopTooltipTextAutomationId; }
        /// <summary>
        /// The Legal group mixes single identifiers with LegalLanding pairs, in which a landing
        /// item and its RightIcon counterpart are separate properties backed by separate constants.
        /// Adding a landing item means adding both sides to the constants class first.
        /// </summary>
        internal static string LegalAutomationId { get => Constants.AutomationIdResources.LegalAutomationId; }
        internal static string LegalIconAutomationId { get => Constants.AutomationIdResources.LegalIconAutomationId; }
        internal static string LegalLandingBackButtonAutomationId { get => Constants.AutomationIdResources.LegalLandingBackButtonAutomationId; }
        internal static string LegalLandingDisclosuresAutomationId { get => Constants.AutomationIdResources.LegalLandingDisclosuresAutomationId; }
        internal static string LegalLandingDisclosuresRightIconAutomationId { get => Constants.AutomationIdResources.LegalLandingDisclosuresRightIconAutomationId; }
        internal static string LegalLandingPrivacyPolicyAutomationId { get => Constants.AutomationIdResources.LegalLandingPrivacyPolicyAutomationId; }
        internal static string LegalLandingPrivacyPolicyRightIconAutomationId { get => Constants.AutomationIdResources.LegalLandingPrivacyPolicyRightIconAutomationId; }
        internal static string LegalLandingSecurityAutomationId { get => Constants.AutomationIdResources.LegalLandingSecurityAutomationId; }
        internal static string LegalLandingSecurityRightIconAutomationId { get => Constants.AutomationIdResources.LegalLandingSecurityRightIconAutomationId; }
        internal static string LegalLandingTitleLabelAutomationId { get => Constants.AutomationIdResources.LegalLandingTitleLabelAutomationId; }
        /// <summary>
        /// LimitpriceAutomationId keeps its lower-case p; the constant it reads is spelled the same
        /// way, and that spelling is what decides its place in the ordering, just after Legend and
        /// before LineBoxView.
        /// </summary>
        internal static string LegendBackgroundColorAutomationId { get => Constants.AutomationIdResources.LegendBackgroundColorAutomationId; }
        internal static string LimitpriceAutomationId { get => Constants.AutomationIdResources.LimitpriceAutomationId; }
        internal static string LineBoxViewAutomationId { get => Constants.AutomationIdResources.LineBoxViewAutomationId; }
        /// <summary>
        /// Names starting with Link and Linked are interleaved by case-insensitive order:
        /// LinkedImageAutomationId comes before LinkMoreAccounts because in lower case "linked"
        /// sorts ahead of "linkm". A new entry has to follow the same comparison to land in the
        /// right spot.
        /// </summary>
        internal static string LinkAccountButtonAutomationId { get => Constants.AutomationIdResources.LinkAccountButtonAutomationId; }
        internal static string LinkAnotherAccountButtonAutomationId { get => Constants.AutomationIdResources.LinkAnotherAccountButtonAutomationId; }
        internal static string LinkedAccountTitleAutomationId { get => Constants.AutomationIdResources.LinkedAccountTitleAutomationId; }
        internal static string LinkedCardsTileFooterAutomationId { get => Constants.AutomationIdResources.LinkedCardsTileFooterAutomationId; }
        internal static string LinkedCardsTileTitleAutomationId { get => Constants.AutomationIdResources.LinkedCardsTileTitleAutomationId; }
        internal static string LinkedImageAutomationId { get => Constants.AutomationIdResources.LinkedImageAutomationId; }
        internal static string LinkMoreAccountsFromChimeChevronAutomationId { get => Constants.AutomationIdResources.LinkMoreAccountsFromChimeChevronAutomationId; }
        internal static string LinkMoreAccountsFromChimeTitleAutomationId { get => Constants.AutomationIdResources.LinkMoreAccountsFromChimeTitleAutomationId; }
        internal static string LiquidNetWorthAutomationId { get => Constants.AutomationIdResources.LiquidNetWorthAutomationId; }
        internal static string LiquidNetWorthTitleAutomationId { get => Constants.AutomationIdResources.LiquidNetWorthTitleAutomationId; }
        /// <summary>
        /// Each property is independent of the others; no getter reads another property of this
        /// class, so entries can be added or removed one at a time without touching their
        /// neighbours.
        /// </summary>
        internal static string ListTitleTextAutomationId { get => Constants.AutomationIdResources.ListTitleTextAutomationId; }
        internal static string LoadMoreLabelAutomationId { get => Constants.AutomationIdResources.LoadMoreLabelAutomationId; }
        internal static string LoanNumberAutomationId { get => Constants.AutomationIdResources.LoanNumberAutomationId; }
        internal static string LoanNumberTitleAutomationId { get => Constants.AutomationIdResources.LoanNumberTitleAutomationId; }
        internal static string LoanPayoffCalculatorAutomationId { get => Constants.AutomationIdResources.LoanPayoffCalculatorAutomationId; }
        internal static string LoanTypeAutomationId { get => Constants.AutomationIdResources.LoanTypeAutomationId; }
        internal static string LoanTypeTitleAutomationId { get => Constants.AutomationIdResources.LoanTypeTitleAutomationId; }
        internal static string LocationPinAutomationId { get => Constants.AutomationIdResources.LocationPinAutomationId; }
        /// <summary>
        /// LogOutAutomationId follows LoginButtonAutomationId because "logi" sorts before "logo"
        /// when case is ignored. The upper-case O plays no part in where it goes.
        /// </summary>
        internal static string LoginButtonAutomationId { get => Constants.AutomationIdResources.LoginButtonAutomationId; }
        internal static string LogOutAutomationId { get => Constants.AutomationIdResources.LogOutAutomationId; }
        internal static string LongTermPlanningBodyAutomationId { get => Constants.AutomationIdResources.LongTermPlanningBodyAutomationId; }
        internal static string LongTermPlanningHeaderAutomationId { get => Constants.AutomationIdResources.LongTermPlanningHeaderAutomationId; }
        internal static string LongTermPlanningIconAutomationId { get => Constants.AutomationIdResources.LongTermPlanningIconAutomationId; }
        internal static string LooksNoRequestsAutomationId { get => Constants.AutomationIdResources.LooksNoRequestsAutomationId; }
        /// <summary>
        /// The MA-prefixed groups are ordered by their lower-case spelling, which is why MACity
        /// sits ahead of MailAddress here while MAStreetAddress, MASuiteOrApartment and MAZipCode
        /// appear further down, among names beginning with Mar and Mat.
        /// </summary>
        internal static string MACityEntryAutomationId { get => Constants.AutomationIdResources.MACityEntryAutomationId; }
        internal static string MACityErrorLabelAutomationId { get => Constants.AutomationIdResources.MACityErrorLabelAutomationId; }
        internal static string MACityFloatingLabelAutomationId { get => Constants.AutomationIdResources.MACityFloatingLabelAutomationId; }
        internal static string MACityInputFieldAutomationId { get => Constants.AutomationIdResources.MACityInputFieldAutomationId; }
        /// <summary>
        /// MailAddressRem and MailAddressStreet2 do not end in AutomationId, yet they follow the
        /// same rule as every other entry: each returns the constant that carries its exact name.
        /// </summary>
        internal static string MailAddressRem { get => Constants.AutomationIdResources.MailAddressRem; }
        internal static string MailAddressStreet2 { get => Constants.AutomationIdResources.MailAddressStreet2; }
        /// <summary>
        /// Several names in this group spell Label as Lable. The spelling is shared with the
        /// constants they read, so it must match character for character on both sides for the
        /// getter to compile.
        /// </summary>
        internal static string MailingAddressContentDescriptionLableAutomationId { get => Constants.AutomationIdResources.MailingAddressContentDescriptionLableAutomationId; }
        internal static string MailingAddressDropDownsErrorLabelAutomationId { get => Constants.AutomationIdResources.MailingAddressDropDownsErrorLabelAutomationId; }
        internal static string MailingAddressDropDownsFloatingLabelAutomationId { get => Constants.AutomationIdResources.MailingAddressDropDownsFloatingLabelAutomationId; }
        internal static string MailingAddressDropDownsInputAutomationId { get => Constants.AutomationIdResources.MailingAddressDropDownsInputAutomationId; }
        internal static string MailingAddressDropDownsInputIconAutomationId { get => Constants.AutomationIdResources.MailingAddressDropDownsInputIconAutomationId; }
        internal static string MailingAddressHeaderLeftIconAutomationId { get => Constants.AutomationIdResources.MailingAddressHeaderLeftIconAutomationId; }
        internal static string MailingAddressHeaderRightIconAutomationId { get => Constants.AutomationIdResources.MailingAddressHeaderRightIconAutomationId; }
        internal static string MailingAddressLableAutomationId { get => Constants.AutomationIdResources.MailingAddressLableAutomationId; }
        internal static string MailingAddressNextButtonAutomationId { get => Constants.AutomationIdResources.MailingAddressNextButtonAutomationId; }
        internal static string MailingAddressPageAutomationId { get => Constants.AutomationIdResources.MailingAddressPageAutomationId; }
        internal static string MailingAddressPageFooterAutomationId { get => Constants.AutomationIdResources.MailingAddressPageFooterAutomationId; }
        internal static string MailingAddressSavedAddressLableAutomationId { get => Constants.AutomationIdResources.MailingAddressSavedAddressLableAutomationId; }
        internal static string MailingAddressSavedAddressTitleLableAutomationId { get => Constants.AutomationIdResources.MailingAddressSavedAddressTitleLableAutomationId; }
        /// <summary>
        /// The word Autoimation is written the same way in the property and in the constant it
        /// reads. Correcting it on only one side would leave the getter pointing at a member that
        /// no longer exists.
        /// </summary>
        internal static string MailingAddressStateDropdownAutoimationId { get => Constants.AutomationIdResources.MailingAddressStateDropdownAutoimationId; }
        internal static string MailingAddressTitleLabelAutomationId { get => Constants.AutomationIdResources.MailingAddressTitleLabelAutomationId; }
        internal static string MakeapaymentTitleAutomationId { get => Constants.AutomationIdResources.MakeapaymentTitleAutomationId; }
        /// <summary>
        /// MakeThisDepositId sorts before MakPaymentOption1AutomationId because "make" sorts ahead
        /// of "makp". Its shorter suffix has no effect on how it is looked up.
        /// </summary>
        internal static string MakeThisDepositId { get => Constants.AutomationIdResources.MakeThisDepositId; }
        internal static string MakPaymentOption1AutomationId { get => Constants.AutomationIdResources.MakPaymentOption1AutomationId; }
        internal static string MakPaymentOption2AutomationId { get => Constants.AutomationIdResources.MakPaymentOption2AutomationId; }
        internal static string MakPaymentOption3AutomationId { get => Constants.AutomationIdResources.MakPaymentOption3AutomationId; }
        /// <summary>
        /// ManagedFormula and ManagedPortfolios fall between ManageCardLabel and ManageEBill,
        /// because "managec" sorts before "managed", which sorts before "managee".
        /// </summary>
        internal static string ManageAlertsAddAndEditAutomationId { get => Constants.AutomationIdResources.ManageAlertsAddAndEditAutomationId; }
        internal static string ManageAlertsSubTitleAutomationId { get => Constants.AutomationIdResources.ManageAlertsSubTitleAutomationId; }
        internal static string ManageAlertsTitleAutomationId { get => Constants.AutomationIdResources.ManageAlertsTitleAutomationId; }
        internal static string ManageCardAutomationId { get => Constants.AutomationIdResources.ManageCardAutomationId; }
        internal static string ManageCardLabelAutomationId { get => Constants.AutomationIdResources.ManageCardLabelAutomationId; }
        internal static string ManagedFormulaAutomationId { get => Constants.AutomationIdResources.ManagedFormulaAutomationId; }
        internal static string ManagedPortfoliosTitleAutomationId { get => Constants.AutomationIdResources.ManagedPortfoliosTitleAutomationId; }
        internal static string ManageEBillListTitleAutomationId { get => Constants.AutomationIdResources.ManageEBillListTitleAutomationId; }
        internal static string ManageEBillOffDescriptionAutomationId { get => Constants.AutomationIdResources.ManageEBillOffDescriptionAutomationId; }
        internal static string ManageEBillOffTitleAutomationId { get => Constants.AutomationIdResources.ManageEBillOffTitleAutomationId; }
        internal static string ManageMyDirectDepositAutomationId { get => Constants.AutomationIdResources.ManageMyDirectDepositAutomationId; }
        internal static string ManageMyDirectDepositChevronAutomationId { get => Constants.AutomationIdResources.ManageMyDirectDepositChevronAutomationId; }
        internal static string ManageMyDirectDepositTitleAutomationId { get => Constants.AutomationIdResources.ManageMyDirectDepositTitleAutomationId; }
        internal static string ManageWalletButtonSheetAutomationId { get => Constants.AutomationIdResources.ManageWalletButtonSheetAutomationId; }
        internal static string ManageYourCardChevronAutomationId { get => Constants.AutomationIdResources.ManageYourCardChevronAutomationId; }
        internal static string ManageYourCardDescriptionAutomationId { get => Constants.AutomationIdResources.ManageYourCardDescriptionAutomationId; }
        internal static string ManageYourCardTitleAutomationId { get => Constants.AutomationIdResources.ManageYourCardTitleAutomationId; }
        /// <summary>
        /// The MarginTradingType group is three independent lookups: a base identifier plus
        /// Description and Title variants, each backed by its own constant.
        /// </summary>
        internal static string MarginTradingTypeAutomationId { get => Constants.AutomationIdResources.MarginTradingTypeAutomationId; }
        internal static string MarginTradingTypeDescriptionAutomationId { get => Constants.AutomationIdResources.MarginTradingTypeDescriptionAutomationId; }
        internal static string MarginTradingTypeTitleAutomationId { get => Constants.AutomationIdResources.MarginTradingTypeTitleAutomationId; }
        /// <summary>
        /// The MaritalStatusPage group holds one property for each identifier, from the page itself
        /// down to its grid, scroll view, separator, list and submit entries. Each of these reads a
        /// separate constant.
        /// </summary>
        internal static string MaritalStatusPageAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageAutomationId; }
        internal static string MaritalStatusPageGridAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageGridAutomationId; }
        internal static string MaritalStatusPageMaritalStatusDescriptionTextAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageMaritalStatusDescriptionTextAutomationId; }
        internal static string MaritalStatusPageMaritalStatusHeaderTextAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageMaritalStatusHeaderTextAutomationId; }
        internal static string MaritalStatusPageMaritalStatusListAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageMaritalStatusListAutomationId; }
        internal static string MaritalStatusPageScrollViewAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageScrollViewAutomationId; }
        internal static string MaritalStatusPageSeparatorAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageSeparatorAutomationId; }
        internal static string MaritalStatusPageSubmitAutomationId { get => Constants.AutomationIdResources.MaritalStatusPageSubmitAutomationId; }
        internal static string MarketCapTextAutomationId { get => Constants.AutomationIdResources.MarketCapTextAutomationId; }
        internal static string MarketCapTitleAutomationId { get => Constants.AutomationIdResources.MarketCapTitleAutomationId; }
        /// <summary>
        /// MAStreetAddress, MASuiteOrApartment and MAZipCode each follow the same four-part set as
        /// MACity: Entry, ErrorLabel, FloatingLabel and InputField. Adding a field to one set means
        /// adding both the property and its constant.
        /// </summary>
        internal static string MAStreetAddressEntryAutomationId { get => Constants.AutomationIdResources.MAStreetAddressEntryAutomationId; }
        internal static string MAStreetAddressErrorLabelAutomationId { get => Constants.AutomationIdResources.MAStreetAddressErrorLabelAutomationId; }
        internal static string MAStreetAddressFloatingLabelAutomationId { get => Constants.AutomationIdResources.MAStreetAddressFloatingLabelAutomationId; }
        internal static string MAStreetAddressInputFieldAutomationId { get => Constants.AutomationIdResources.MAStreetAddressInputFieldAutomationId; }
        internal static string MASuiteOrApartmentEntryAutomationId { get => Constants.AutomationIdResources.MASuiteOrApartmentEntryAutomationId; }
        internal static string MASuiteOrApartmentErrorLabelAutomationId { get => Constants.AutomationIdResources.MASuiteOrApartmentErrorLabelAutomationId; }
        internal static string MASuiteOrApartmentFloatingLabelAutomationId { get => Constants.AutomationIdResources.MASuiteOrApartmentFloatingLabelAutomationId; }
        internal static string MASuiteOrApartmentInputFieldAutomationId { get => Constants.AutomationIdResources.MASuiteOrApartmentInputFieldAutomationId; }
        /// <summary>
        /// MaturityDate falls between MASuiteOrApartment and MAZipCode in case-insensitive order,
        /// because "mas" sorts before "mat", which sorts before "maz".
        /// </summary>
        internal static string MaturityDateAutomationId { get => Constants.AutomationIdResources.MaturityDateAutomationId; }
        internal static string MaturityDateTitleAutomationId { get => Constants.AutomationIdResources.MaturityDateTitleAutomationId; }
        internal static string MAZipCodeEntryAutomationId { get => Constants.AutomationIdResources.MAZipCodeEntryAutomationId; }
        internal static string MAZipCodeErrorLabelAutomationId { get => Constants.AutomationIdResources.MAZipCodeErrorLabelAutomationId; }
        internal static string MAZipCodeFloatingLabelAutomationId { get => Constants.AutomationIdResources.MAZipCodeFloatingLabelAutomationId; }
        internal static string MAZipCodeInputFieldAutomationId { get => Constants.AutomationIdResources.MAZipCodeInputFieldAutomationId; }
        /// <summary>
        /// Memo entries are ordered by the word after Memo, so BillPay, Body, Header, Helper and
        /// Save follow one another as their lower-case spellings sort.
        /// </summary>
        internal static string MemoBillPayInputAutomationId { get => Constants.AutomationIdResources.MemoBillPayInputAutomationId; }
        internal static string MemoBillPayLabelAutomationId { get => Constants.AutomationIdResources.MemoBillPayLabelAutomationId; }
        internal static string MemoBodyBillPayCardAutomationId { get => Constants.AutomationIdResources.MemoBodyBillPayCardAutomationId; }
        internal static string MemoHeaderBillPayCardAutomationId { get => Constants.AutomationIdResources.MemoHeaderBillPayCardAutomationId; }
        internal static string MemoHelperPaymentsBillPayInputAutomationId { get => Constants.AutomationIdResources.MemoHelperPaymentsBillPayInputAutomationId; }
        internal static string MemoSavePaymentsBillPayButtonAutomationId { get => Constants.AutomationIdResources.MemoSavePaymentsBillPayButtonAutomationId; }
        internal static string MenuCloseButtonAutomationId { get => Constants.AutomationIdResources.MenuCloseButtonAutomationId; }
        /// <summary>
        /// The MessageAttachments group is three separate lookups, CaseNumber, Subject and Title,
        /// and none of them relies on the others.
        /// </summary>
        internal static string MessageAttachmentsCaseNumberAutomationId { get => Constants.AutomationIdResources.MessageAttachmentsCaseNumberAutomationId; }
        internal static string MessageAttachmentsSubjectAutomationId { get => Constants.AutomationIdResources.MessageAttachmentsSubjectAutomationId; }
        internal static string MessageAttachmentsTitleAutomationId { get => Constants.AutomationIdResources.MessageAttachmentsTitleAutomationId; }
        internal static string MessageCenterIconAutomationId { get => Constants.AutomationIdResources.MessageCenterIconAutomationId; }
        internal static string MessageCenterPageAutomationId { get => Constants.AutomationIdResources.MessageCenterPageAutomationId; }
        /// <summary>
        /// BoxView2 through BoxView4 come before the plain MessageCenterPageBoxViewAutomationId
        /// because the digit sorts ahead of the letter A in "AutomationId". The numbered suffixes
        /// belong to the names and are not positions in any collection.
        /// </summary>
        internal static string MessageCenterPageBoxView2AutomationId { get => Constants.AutomationIdResources.MessageCenterPageBoxView2AutomationId; }
        internal static string MessageCenterPageBoxView3AutomationId { get => Constants.AutomationIdResources.MessageCenterPageBoxView3AutomationId; }
        internal static string MessageCenterPageBoxView4AutomationId { get => Constants.AutomationIdResources.MessageCenterPageBoxView4AutomationId; }
        internal static string MessageCenterPageBoxViewAutomationId { get => Constants.AutomationIdResources.MessageCenterPageBoxViewAutomationId; }
        internal static string MessageCenterPageChevronRightAutomationId { get => Constants.AutomationIdResources.MessageCenterPageChevronRightAutomationId; }
        internal static string MessageCenterPageCollectionViewAutomationId { get => Constants.AutomationIdResources.MessageCenterPageCollectionViewAutomationId; }
        internal static string MessageCenterPageEmptyViewContentViewAutomationId { get => Constants.AutomationIdResources.MessageCenterPageEmptyViewContentViewAutomationId; }
        internal static string MessageCenterPageEmptyViewLabelAutomationId { get => Constants.AutomationIdResources.MessageCenterPageEmptyViewLabelAutomationId; }
        /// <summary>
        /// The Read and UnRead label groups carry the same five suffixes, Case, CreatedDate,
        /// Status, Subject and Summary. Each property still reads its own constant, so whether a
        /// Read identifier and its UnRead twin return the same string depends only on the constants
        /// class.
        /// </summary>
        internal static string MessageCenterPageReadLabelCaseAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadLabelCaseAutomationId; }
        internal static string MessageCenterPageReadLabelCreatedDateAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadLabelCreatedDateAutomationId; }
        internal static string MessageCenterPageReadLabelStatusAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadLabelStatusAutomationId; }
        internal static string MessageCenterPageReadLabelSubjectAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadLabelSubjectAutomationId; }
        internal static string MessageCenterPageReadLabelSummaryAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadLabelSummaryAutomationId; }
        internal static string MessageCenterPageReadMessageDataTemplateAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadMessageDataTemplateAutomationId; }
        internal static string MessageCenterPageReadMessageDataTemplateGridAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadMessageDataTemplateGridAutomationId; }
        internal static string MessageCenterPageReadNotificationBadgeAutomationId { get => Constants.AutomationIdResources.MessageCenterPageReadNotificationBadgeAutomationId; }
        internal static string MessageCenterPageStackLayoutAutomationId { get => Constants.AutomationIdResources.MessageCenterPageStackLayoutAutomationId; }
        /// <summary>
        /// The UnRead entries come after StackLayout because "unr" sorts after "sta". This group
        /// also has its own ChevronRight property, separate from
        /// MessageCenterPageChevronRightAutomationId, and each reads its own constant.
        /// </summary>
        internal static string MessageCenterPageUnReadChevronRightAutomationId { get => Constants.AutomationIdResources.MessageCenterPageUnReadChevronRightAutomationId; }
        internal static string MessageCenterPageUnReadLabelCaseAutomationId { get => Constants.AutomationIdResources.MessageCenterPageUnReadLabelCaseAutomationId; }
        internal static string MessageCenterPageUnReadLabelCreatedDateAutomationId { get => Constants.AutomationIdResources.MessageCenterPageUnReadLabelCreatedDateAutomationId; }
        internal static string MessageCenterPageUnReadLabelStatusAutomationId { get => Constants.AutomationIdResources.MessageCenterPageUnReadLabelStatusAutomationId; }
        internal static string MessageCenterPageUnReadLabelSubjectAutomationId { get => Constants.AutomationIdResources.MessageCenterPageUnReadLabelSubjectAutomationId; }
        internal static string MessageCenterPageUnReadLabelSummaryAutomationId { get => Constants.AutomationIdResources.MessageCenterPageUnReadLabelSummaryAutomationId; }
    }
}
