/*
 * Supplies a run of the TextResources strings as static read-only properties, with keys running in
 * case-insensitive alphabetical order from "NoteBoldText" to "PaymentOccurrenceUpdated". Every
 * getter passes a string literal spelled exactly like its own property name to GetResourceString
 * and returns that result unchanged. No field or cache holds a value, so each read repeats the
 * lookup. The members share no state and can be read in any order. Resolving a key, and the result
 * when a key is absent, are left to GetResourceString.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// The literal "NoteBoldText", not the property name, is what reaches GetResourceString.
        /// Renaming the property alone leaves the lookup unchanged, while editing only the literal
        /// breaks the link to the resource entry. The same holds for every property below.
        /// </summary>
        public static string NoteBoldText {
            get {
                // Nothing is stored, so each read of NoteBoldText calls GetResourceString again
                // and returns whatever it yields at that moment. Two reads give different results
                // if that method's answer changes between them.
                return GetResourceString("NoteBoldText");
            }
	    }

        /// <summary>
        /// NoteDescriptionP2P and P2PDescriptionText further down are separate keys with separate
        /// entries. Nothing here links them, so editing one text leaves the other as it was.
        /// </summary>
        public static string NoteDescriptionP2P {
            get {
                return GetResourceString("NoteDescriptionP2P");
            }
	    }

        public static string NoteDescriptionText {
            get {
                return GetResourceString("NoteDescriptionText");
            }
	    }

        /// <summary>
        /// NoteP2PText is a third independent key with a similar name. Caller code picks which of
        /// these similar texts to show; this class does no choosing.
        /// </summary>
        public static string NoteP2PText {
            get {
                return GetResourceString("NoteP2PText");
            }
	    }

        public static string NoteSubText {
            get {
                return GetResourceString("NoteSubText");
            }
	    }

        /// <summary>
        /// NoteText1, NoteText2 and NoteText3 are three unrelated lookups, and nothing here joins
        /// or orders them. Showing them in sequence is the caller's job, and a fourth line needs
        /// both a new property and a matching resource entry.
        /// </summary>
        public static string NoteText1 {
            get {
                return GetResourceString("NoteText1");
            }
	    }

        public static string NoteText2 {
            get {
                return GetResourceString("NoteText2");
            }
	    }

        public static string NoteText3 {
            get {
                return GetResourceString("NoteText3");
            }
	    }

        /// <summary>
        /// The trailing "IV" belongs to the literal as well as to the name. NoteTextIV is therefore
        /// a different key from any similar key without that suffix, with its own entry.
        /// </summary>
        public static string NoteTextIV {
            get {
                return GetResourceString("NoteTextIV");
            }
	    }

        /// <summary>
        /// NoText follows the Note entries, and NoThanksBiometricsButtonText follows NoText,
        /// because the members are kept in case-insensitive alphabetical order of their keys. That
        /// order only helps with finding members and has no effect on lookup.
        /// </summary>
        public static string NoText {
            get {
                return GetResourceString("NoText");
            }
	    }

        public static string NoThanksBiometricsButtonText {
            get {
                return GetResourceString("NoThanksBiometricsButtonText");
            }
	    }

        public static string NoTimePeriodFoundText {
            get {
                return GetResourceString("NoTimePeriodFoundText");
            }
	    }

        /// <summary>
        /// NoTransactionsFound has no "Text" suffix, while neighbours such as NoTimePeriodFoundText
        /// do. Suffixes follow no rule in this class, so a new member's literal must copy the
        /// resource entry name exactly rather than a naming pattern.
        /// </summary>
        public static string NoTransactionsFound {
            get {
                return GetResourceString("NoTransactionsFound");
            }
	    }

        public static string NotRightNowButtonTextIV {
            get {
                return GetResourceString("NotRightNowButtonTextIV");
            }
	    }

        public static string NotYetAssignedText {
            get {
                return GetResourceString("NotYetAssignedText");
            }
	    }

        public static string NoUseADifferentAddress {
            get {
                return GetResourceString("NoUseADifferentAddress");
            }
	    }

        /// <summary>
        /// NumberOfPaymentsText uses "Of" and NumberofSharesText uses "of". Each literal copies its
        /// property's casing, so a rename that changes casing must keep the literal matching the
        /// resource entry, whatever casing that entry was stored under.
        /// </summary>
        public static string NumberOfPaymentsText {
            get {
                return GetResourceString("NumberOfPaymentsText");
            }
	    }

        public static string NumberofSharesText {
            get {
                return GetResourceString("NumberofSharesText");
            }
	    }

        /// <summary>
        /// NumberPaymentsErrorText only supplies wording; no count is checked here. Any rule that
        /// decides when this error appears lives with the code that reads it.
        /// </summary>
        public static string NumberPaymentsErrorText {
            get {
                return GetResourceString("NumberPaymentsErrorText");
            }
	    }

        public static string NumberQuestion {
            get {
                return GetResourceString("NumberQuestion");
            }
	    }

        /// <summary>
        /// OccupationDesclabel and OccupationTooltiplabel end in lowercase "label", unlike
        /// OffersLabel below. Their literals carry the same casing, so they stay paired with
        /// entries spelled that way.
        /// </summary>
        public static string OccupationDesclabel {
            get {
                return GetResourceString("OccupationDesclabel");
            }
	    }

        public static string OccupationTooltiplabel {
            get {
                return GetResourceString("OccupationTooltiplabel");
            }
	    }

        /// <summary>
        /// The getter returns the raw string for ODTermsAndConditionsHyperLink. Nothing here parses
        /// it as a link, checks its form or opens it, so the reading code handles any of that, as
        /// it does for every HyperLink property in this file.
        /// </summary>
        public static string ODTermsAndConditionsHyperLink {
            get {
                return GetResourceString("ODTermsAndConditionsHyperLink");
            }
	    }

        /// <summary>
        /// The four Offers keys are separate entries. A screen using them together must read each
        /// one, because this class offers no grouped accessor.
        /// </summary>
        public static string OffersGatheredLabel {
            get {
                return GetResourceString("OffersGatheredLabel");
            }
	    }

        public static string OffersHeaderTitleLabel {
            get {
                return GetResourceString("OffersHeaderTitleLabel");
            }
	    }

        public static string OffersLabel {
            get {
                return GetResourceString("OffersLabel");
            }
	    }

        public static string OffersPersonalizedLabel {
            get {
                return GetResourceString("OffersPersonalizedLabel");
            }
	    }

        /// <summary>
        /// OfPortfolioText sorts after the Offers group because "offers" comes before "ofport" when
        /// compared without regard to case. OfText follows for the same reason.
        /// </summary>
        public static string OfPortfolioText {
            get {
                return GetResourceString("OfPortfolioText");
            }
	    }

        public static string OfText {
            get {
                return GetResourceString("OfText");
            }
	    }

        /// <summary>
        /// OhioText, OklahomaText and OregonText are single fixed keys. Only these appear in this
        /// alphabetical range, and a further one needs its own property and entry.
        /// </summary>
        public static string OhioText {
            get {
                return GetResourceString("OhioText");
            }
	    }

        public static string OklahomaText {
            get {
                return GetResourceString("OklahomaText");
            }
	    }

        /// <summary>
        /// OkMessage and OkText are distinct keys. Their texts are fetched separately and may
        /// differ, so callers must pick the one whose entry they mean.
        /// </summary>
        public static string OkMessage {
            get {
                return GetResourceString("OkMessage");
            }
	    }

        public static string OkText {
            get {
                return GetResourceString("OkText");
            }
	    }

        /// <summary>
        /// OnAppearingAsyncLabel and OnInitializeAsyncText are plain synchronous getters like the
        /// rest. They return a string, not a task, and do no work beyond the lookup.
        /// </summary>
        public static string OnAppearingAsyncLabel {
            get {
                return GetResourceString("OnAppearingAsyncLabel");
            }
	    }

        public static string OneDependentsText {
            get {
                return GetResourceString("OneDependentsText");
            }
	    }

        /// <summary>
        /// OneLowercaseLetterText, OneNumberText, OneSymbolText and OneUppercaseLetterText only
        /// supply wording. No input is tested against these rules here, so changing the text
        /// changes what is shown, not what is enforced.
        /// </summary>
        public static string OneLowercaseLetterText {
            get {
                return GetResourceString("OneLowercaseLetterText");
            }
	    }

        public static string OneMonthText {
            get {
                return GetResourceString("OneMonthText");
            }
	    }

        public static string OneNumberText {
            get {
                return GetResourceString("OneNumberText");
            }
	    }

        public static string OneSymbolText {
            get {
                return GetResourceString("OneSymbolText");
            }
	    }

        /// <summary>
        /// OneTimeACH lacks the "Text" suffix that OneTimeText has. Both names exist side by side,
        /// and their literals differ by that suffix, so they are separate lookups.
        /// </summary>
        public static string OneTimeACH {
            get {
                return GetResourceString("OneTimeACH");
            }
	    }

        public static string OneTimeText {
            get {
                return GetResourceString("OneTimeText");
            }
	    }

        public static string OneUppercaseLetterText {
            get {
                return GetResourceString("OneUppercaseLetterText");
            }
	    }

        public static string OneYearText {
            get {
                return GetResourceString("OneYearText");
            }
	    }

        public static string OnInitializeAsyncText {
            get {
                return GetResourceString("OnInitializeAsyncText");
            }
	    }

        /// <summary>
        /// The three OnlineAccessAgreement keys are fetched separately. Combining the link with the
        /// surrounding sentence, if a screen does so, happens outside this class.
        /// </summary>
        public static string OnlineAccessAgreementHyperLink {
            get {
                return GetResourceString("OnlineAccessAgreementHyperLink");
            }
	    }

        public static string OnlineAccessAgreementReadText {
            get {
                return GetResourceString("OnlineAccessAgreementReadText");
            }
	    }

        public static string OnlineAccessAgreementText {
            get {
                return GetResourceString("OnlineAccessAgreementText");
            }
	    }

        /// <summary>
        /// OpenAnAccountText and OpenAnJalvitorAccountText are separate entries. Editing one text
        /// does not carry over to the other.
        /// </summary>
        public static string OpenAnAccountText {
            get {
                return GetResourceString("OpenAnAccountText");
            }
	    }

        public static string OpenAnJalvitorAccountText {
            get {
                return GetResourceString("OpenAnJalvitorAccountText");
            }
	    }

        public static string OpenOrderText {
            get {
                return GetResourceString("OpenOrderText");
            }
	    }

        public static string OpenText {
            get {
                return GetResourceString("OpenText");
            }
	    }

        public static string OperationsText {
            get {
                return GetResourceString("OperationsText");
            }
	    }

        /// <summary>
        /// The OptionalInstructions keys include numbered messages 1 to 5, a file title and
        /// message, a note and a plain message. Each is its own lookup with no loop or index here,
        /// so a sixth numbered message needs a new property.
        /// </summary>
        public static string OptionalInstructionsFileMessageText {
            get {
                return GetResourceString("OptionalInstructionsFileMessageText");
            }
	    }

        public static string OptionalInstructionsFileTitleText {
            get {
                return GetResourceString("OptionalInstructionsFileTitleText");
            }
	    }

        public static string OptionalInstructionsMessage1Text {
            get {
                return GetResourceString("OptionalInstructionsMessage1Text");
            }
	    }

        public static string OptionalInstructionsMessage2Text {
            get {
                return GetResourceString("OptionalInstructionsMessage2Text");
            }
	    }

        public static string OptionalInstructionsMessage3Text {
            get {
                return GetResourceString("OptionalInstructionsMessage3Text");
            }
	    }

        public static string OptionalInstructionsMessage4Text {
            get {
                return GetResourceString("OptionalInstructionsMessage4Text");
            }
	    }

        public static string OptionalInstructionsMessage5Text {
            get {
                return GetResourceString("OptionalInstructionsMessage5Text");
            }
	    }

        public static string OptionalInstructionsMessageNoteText {
            get {
                return GetResourceString("OptionalInstructionsMessageNoteText");
            }
	    }

        public static string OptionalInstructionsMessageText {
            get {
                return GetResourceString("OptionalInstructionsMessageText");
            }
	    }

        public static string OptionalInstructionsText {
            get {
                return GetResourceString("OptionalInstructionsText");
            }
	    }

        public static string OptionalRequiredText {
            get {
                return GetResourceString("OptionalRequiredText");
            }
	    }

        public static string OptionalText {
            get {
                return GetResourceString("OptionalText");
            }
	    }

        /// <summary>
        /// OptionsAgreementKey returns the text looked up under "OptionsAgreementKey", not the
        /// string "OptionsAgreementKey" itself. The "Key" suffix is only part of the entry name, as
        /// with PaperlessAgreementKey and OrderPaperChecksKey.
        /// </summary>
        public static string OptionsAgreementKey {
            get {
                return GetResourceString("OptionsAgreementKey");
            }
	    }

        public static string OptionsTradingDescription {
            get {
                return GetResourceString("OptionsTradingDescription");
            }
	    }

        public static string OptionsTradingLabel {
            get {
                return GetResourceString("OptionsTradingLabel");
            }
	    }

        public static string OptionsTradingType {
            get {
                return GetResourceString("OptionsTradingType");
            }
	    }

        /// <summary>
        /// The three OrbisCreditScore descriptions are independent keys. Their order and grouping
        /// on a screen is decided by the caller.
        /// </summary>
        public static string OrbisCreditScoreImpactApplicationsDescription {
            get {
                return GetResourceString("OrbisCreditScoreImpactApplicationsDescription");
            }
	    }

        public static string OrbisCreditScoreImpactFactorsDescription {
            get {
                return GetResourceString("OrbisCreditScoreImpactFactorsDescription");
            }
	    }

        public static string OrbisCreditScoreRatesDescription {
            get {
                return GetResourceString("OrbisCreditScoreRatesDescription");
            }
	    }

        public static string OrderCardText {
            get {
                return GetResourceString("OrderCardText");
            }
	    }

        /// <summary>
        /// The four OrderChecksPropmt keys (title, description, continue and cancel) are fetched
        /// one at a time. The literals repeat the property spelling letter for letter, so a
        /// spelling edit must change both together.
        /// </summary>
        public static string OrderChecksPropmtCancelTitle {
            get {
                return GetResourceString("OrderChecksPropmtCancelTitle");
            }
	    }

        public static string OrderChecksPropmtContinueTitle {
            get {
                return GetResourceString("OrderChecksPropmtContinueTitle");
            }
	    }

        public static string OrderChecksPropmtDescription {
            get {
                return GetResourceString("OrderChecksPropmtDescription");
            }
	    }

        public static string OrderChecksPropmtTitle {
            get {
                return GetResourceString("OrderChecksPropmtTitle");
            }
	    }

        /// <summary>
        /// The OrderDebitCard group spans labels, an alert message and title, headers and button
        /// titles. Each member is a separate entry, and none reads another.
        /// </summary>
        public static string OrderDebitCardAddressonFilelbl {
            get {
                return GetResourceString("OrderDebitCardAddressonFilelbl");
            }
	    }

        public static string OrderDebitCardAlertMsg1 {
            get {
                return GetResourceString("OrderDebitCardAlertMsg1");
            }
	    }

        public static string OrderDebitCardAlertTitle1 {
            get {
                return GetResourceString("OrderDebitCardAlertTitle1");
            }
	    }

        public static string OrderDebitCardAnotherAddresslbl {
            get {
                return GetResourceString("OrderDebitCardAnotherAddresslbl");
            }
	    }

        public static string OrderDebitCardAnotherAddressMsg {
            get {
                return GetResourceString("OrderDebitCardAnotherAddressMsg");
            }
	    }

        public static string OrderDebitCardButtonTitle {
            get {
                return GetResourceString("OrderDebitCardButtonTitle");
            }
	    }

        public static string OrderDebitCardConfirmButtonTitle {
            get {
                return GetResourceString("OrderDebitCardConfirmButtonTitle");
            }
	    }

        public static string OrderDebitCardConfirmHeader {
            get {
                return GetResourceString("OrderDebitCardConfirmHeader");
            }
	    }

        /// <summary>
        /// OrderDebitCardConfirmSubHeader1 and OrderDebitCardConfirmSubHeader2 are separate
        /// strings. Any joining of the two is left to the caller.
        /// </summary>
        public static string OrderDebitCardConfirmSubHeader1 {
            get {
                return GetResourceString("OrderDebitCardConfirmSubHeader1");
            }
	    }

        public static string OrderDebitCardConfirmSubHeader2 {
            get {
                return GetResourceString("OrderDebitCardConfirmSubHeader2");
            }
	    }

        public static string OrderDebitCardHeader {
            get {
                return GetResourceString("OrderDebitCardHeader");
            }
	    }

        public static string OrderDebitCardSubHeader {
            get {
                return GetResourceString("OrderDebitCardSubHeader");
            }
	    }

        public static string OrderDetailsText {
            get {
                return GetResourceString("OrderDetailsText");
            }
	    }

        public static string OrderFilledTextIV {
            get {
                return GetResourceString("OrderFilledTextIV");
            }
	    }

        /// <summary>
        /// OrderNewCardButton and OrderNewCardButtonDroid are both available everywhere this class
        /// is. Nothing here checks the platform, so callers choose which one to read.
        /// </summary>
        public static string OrderNewCardButton {
            get {
                return GetResourceString("OrderNewCardButton");
            }
	    }

        public static string OrderNewCardButtonDroid {
            get {
                return GetResourceString("OrderNewCardButtonDroid");
            }
	    }

        /// <summary>
        /// OrderPaperChecksBodyKey and OrderPaperChecksKey resolve to separate entries. "BodyKey"
        /// sorts before "Key", which fixes their order here.
        /// </summary>
        public static string OrderPaperChecksBodyKey {
            get {
                return GetResourceString("OrderPaperChecksBodyKey");
            }
	    }

        public static string OrderPaperChecksKey {
            get {
                return GetResourceString("OrderPaperChecksKey");
            }
	    }

        public static string OrderPlacedText {
            get {
                return GetResourceString("OrderPlacedText");
            }
	    }

        public static string OrdersText {
            get {
                return GetResourceString("OrdersText");
            }
	    }

        public static string OrderTypeDescriptionLabel {
            get {
                return GetResourceString("OrderTypeDescriptionLabel");
            }
	    }

        public static string OrderTypeText {
            get {
                return GetResourceString("OrderTypeText");
            }
	    }

        public static string OrderTypeTextIV {
            get {
                return GetResourceString("OrderTypeTextIV");
            }
	    }

        /// <summary>
        /// OrderValueMesage and OrderValueMustBeMesage keep the same spelling in name and literal.
        /// Changing the spelling in only one of the two would point the getter at a different
        /// entry.
        /// </summary>
        public static string OrderValueMesage {
            get {
                return GetResourceString("OrderValueMesage");
            }
	    }

        public static string OrderValueMustBeMesage {
            get {
                return GetResourceString("OrderValueMustBeMesage");
            }
	    }

        public static string OregonText {
            get {
                return GetResourceString("OregonText");
            }
	    }

        /// <summary>
        /// Other has the shortest key in the file but behaves like every other member: a single
        /// lookup with no fallback here.
        /// </summary>
        public static string Other {
            get {
                return GetResourceString("Other");
            }
	    }

        public static string OtherGeneralAccountQuestionsText {
            get {
                return GetResourceString("OtherGeneralAccountQuestionsText");
            }
	    }

        public static string OtherGoalsDeleteMessage {
            get {
                return GetResourceString("OtherGoalsDeleteMessage");
            }
	    }

        public static string OtherTitle {
            get {
                return GetResourceString("OtherTitle");
            }
	    }

        /// <summary>
        /// The OTP keys from OTPCodeInvalidText to OTPSendMeNewCode only supply messages. Code
        /// length or emptiness checks, if any, happen where these strings are used.
        /// </summary>
        public static string OTPCodeInvalidText {
            get {
                return GetResourceString("OTPCodeInvalidText");
            }
	    }

        public static string OTPCodeMinCharText {
            get {
                return GetResourceString("OTPCodeMinCharText");
            }
	    }

        public static string OTPCodeNoEmptyText {
            get {
                return GetResourceString("OTPCodeNoEmptyText");
            }
	    }

        public static string OTPCodeSendEmail {
            get {
                return GetResourceString("OTPCodeSendEmail");
            }
	    }

        public static string OTPCodeSendText {
            get {
                return GetResourceString("OTPCodeSendText");
            }
	    }

        public static string OTPCodeText {
            get {
                return GetResourceString("OTPCodeText");
            }
	    }

        public static string OTPPageTitle {
            get {
                return GetResourceString("OTPPageTitle");
            }
	    }

        public static string OTPPageWireTitle {
            get {
                return GetResourceString("OTPPageWireTitle");
            }
	    }

        public static string OTPRememberDevice {
            get {
                return GetResourceString("OTPRememberDevice");
            }
	    }

        public static string OTPSendMeNewCode {
            get {
                return GetResourceString("OTPSendMeNewCode");
            }
	    }

        public static string OutsideUSText {
            get {
                return GetResourceString("OutsideUSText");
            }
	    }

        public static string OutstandingBalanceLabel {
            get {
                return GetResourceString("OutstandingBalanceLabel");
            }
	    }

        /// <summary>
        /// The digit in "Over3mText" is part of the literal. Because '3' sorts before letters, this
        /// member comes before OverdraftLineOfCreditKey.
        /// </summary>
        public static string Over3mText {
            get {
                return GetResourceString("Over3mText");
            }
	    }

        public static string OverdraftLineOfCreditKey {
            get {
                return GetResourceString("OverdraftLineOfCreditKey");
            }
	    }

        /// <summary>
        /// This key uses "Termsand" while ODTermsAndConditionsHyperLink uses "TermsAnd". Each
        /// literal keeps its own casing, so the two must not be merged by name.
        /// </summary>
        public static string OverdraftLineOfCreditTermsandConditionsHyperLink {
            get {
                return GetResourceString("OverdraftLineOfCreditTermsandConditionsHyperLink");
            }
	    }

        public static string OverviewText {
            get {
                return GetResourceString("OverviewText");
            }
	    }

        public static string P2PDescriptionText {
            get {
                return GetResourceString("P2PDescriptionText");
            }
	    }

        public static string PaperlessAgreementHyperLink {
            get {
                return GetResourceString("PaperlessAgreementHyperLink");
            }
	    }

        public static string PaperlessAgreementKey {
            get {
                return GetResourceString("PaperlessAgreementKey");
            }
	    }

        /// <summary>
        /// PasswordRequirementsNotMet returns wording only. Whether requirements are met is decided
        /// elsewhere, and this getter has no input to check.
        /// </summary>
        public static string PasswordRequirementsNotMet {
            get {
                return GetResourceString("PasswordRequirementsNotMet");
            }
	    }

        public static string PasswordResetMessageBody {
            get {
                return GetResourceString("PasswordResetMessageBody");
            }
	    }

        public static string PasswordResetMessageTitle {
            get {
                return GetResourceString("PasswordResetMessageTitle");
            }
	    }

        public static string PasswordResetText {
            get {
                return GetResourceString("PasswordResetText");
            }
	    }

        public static string PasswordSubTitleLabel {
            get {
                return GetResourceString("PasswordSubTitleLabel");
            }
	    }

        public static string PasswordText {
            get {
                return GetResourceString("PasswordText");
            }
	    }

        /// <summary>
        /// PasswordTitle, PasswordTitleChildLanding and PasswordTitleLabel share a prefix but are
        /// three entries. "ChildLanding" sorts before "Label", which sets their order.
        /// </summary>
        public static string PasswordTitle {
            get {
                return GetResourceString("PasswordTitle");
            }
	    }

        public static string PasswordTitleChildLanding {
            get {
                return GetResourceString("PasswordTitleChildLanding");
            }
	    }

        public static string PasswordTitleLabel {
            get {
                return GetResourceString("PasswordTitleLabel");
            }
	    }

        public static string PastDueHeaderActionSheet {
            get {
                return GetResourceString("PastDueHeaderActionSheet");
            }
	    }

        public static string PastDueLoanMessage {
            get {
                return GetResourceString("PastDueLoanMessage");
            }
	    }

        /// <summary>
        /// PastDueLoanPhoneContact and PastDueLoanPhoneContactExt come back as two plain strings.
        /// No formatting of a number or joining of the extension happens here.
        /// </summary>
        public static string PastDueLoanPhoneContact {
            get {
                return GetResourceString("PastDueLoanPhoneContact");
            }
	    }

        public static string PastDueLoanPhoneContactExt {
            get {
                return GetResourceString("PastDueLoanPhoneContactExt");
            }
	    }

        public static string PatriotActNoticeText {
            get {
                return GetResourceString("PatriotActNoticeText");
            }
	    }

        public static string PayABillTitle {
            get {
                return GetResourceString("PayABillTitle");
            }
	    }

        public static string PayAdditionalPrincipal {
            get {
                return GetResourceString("PayAdditionalPrincipal");
            }
	    }

        public static string PayBillsPillsText {
            get {
                return GetResourceString("PayBillsPillsText");
            }
	    }

        public static string PayBillsShortcut {
            get {
                return GetResourceString("PayBillsShortcut");
            }
	    }

        public static string PayBillsTileLabel {
            get {
                return GetResourceString("PayBillsTileLabel");
            }
	    }

        /// <summary>
        /// The PayeeEligibleDialog keys (title, description, option 1 and option 2) are read
        /// separately. Mapping an option string to an action belongs to the dialog's caller.
        /// </summary>
        public static string PayeeEligibleDialogDescription {
            get {
                return GetResourceString("PayeeEligibleDialogDescription");
            }
	    }

        public static string PayeeEligibleDialogOption1 {
            get {
                return GetResourceString("PayeeEligibleDialogOption1");
            }
	    }

        public static string PayeeEligibleDialogOption2 {
            get {
                return GetResourceString("PayeeEligibleDialogOption2");
            }
	    }

        public static string PayeeEligibleDialogTitle {
            get {
                return GetResourceString("PayeeEligibleDialogTitle");
            }
	    }

        public static string PayFromAccountDescription {
            get {
                return GetResourceString("PayFromAccountDescription");
            }
	    }

        public static string PayFromDetailsText {
            get {
                return GetResourceString("PayFromDetailsText");
            }
	    }

        public static string PayFromText {
            get {
                return GetResourceString("PayFromText");
            }
	    }

        public static string PayFromTitle {
            get {
                return GetResourceString("PayFromTitle");
            }
	    }

        public static string PayItNowText {
            get {
                return GetResourceString("PayItNowText");
            }
	    }

        /// <summary>
        /// The three PaymentAlert keys come before PaymentAmountLabel because "alert" sorts before
        /// "amount". Among the three, "DetailsText" sorts before "Text", which sorts before
        /// "Title".
        /// </summary>
        public static string PaymentAlertDetailsText {
            get {
                return GetResourceString("PaymentAlertDetailsText");
            }
	    }

        public static string PaymentAlertText {
            get {
                return GetResourceString("PaymentAlertText");
            }
	    }

        public static string PaymentAlertTitle {
            get {
                return GetResourceString("PaymentAlertTitle");
            }
	    }

        public static string PaymentAmountLabel {
            get {
                return GetResourceString("PaymentAmountLabel");
            }
	    }

        public static string PaymentBreakdownDescription {
            get {
                return GetResourceString("PaymentBreakdownDescription");
            }
	    }

        public static string PaymentBreakdownTitle {
            get {
                return GetResourceString("PaymentBreakdownTitle");
            }
	    }

        public static string PaymentDeliveredText {
            get {
                return GetResourceString("PaymentDeliveredText");
            }
	    }

        public static string PaymentDetailsText {
            get {
                return GetResourceString("PaymentDetailsText");
            }
	    }

        public static string PaymentDetailsTitle {
            get {
                return GetResourceString("PaymentDetailsTitle");
            }
	    }

        public static string PaymentDue {
            get {
                return GetResourceString("PaymentDue");
            }
	    }

        /// <summary>
        /// PaymentEditFrequencyText and the three PaymentFrequency keys are independent. Changing
        /// one frequency wording does not update the others.
        /// </summary>
        public static string PaymentEditFrequencyText {
            get {
                return GetResourceString("PaymentEditFrequencyText");
            }
	    }

        public static string PaymentFrequencyDetailsText {
            get {
                return GetResourceString("PaymentFrequencyDetailsText");
            }
	    }

        public static string PaymentFrequencyText {
            get {
                return GetResourceString("PaymentFrequencyText");
            }
	    }

        public static string PaymentFrequencyTitle {
            get {
                return GetResourceString("PaymentFrequencyTitle");
            }
	    }

        public static string PaymentInitiatedText {
            get {
                return GetResourceString("PaymentInitiatedText");
            }
	    }

        /// <summary>
        /// PaymentOccurrenceDeleted and PaymentOccurrenceUpdated are the last keys in this range.
        /// Like every member, each getter returns GetResourceString's result for its literal with
        /// no null handling of its own.
        /// </summary>
        public static string PaymentOccurrenceDeleted {
            get {
                return GetResourceString("PaymentOccurrenceDeleted");
            }
	    }

        public static string PaymentOccurrenceUpdated {
            get {
                return GetResourceString("PaymentOccurrenceUpdated");
            }
	    }
    }
}
