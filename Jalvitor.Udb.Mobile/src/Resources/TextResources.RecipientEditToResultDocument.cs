/*
 * Exposes a long run of text entries as static, read-only string properties. Every getter has the
 * same body: a call to GetResourceValueByCallingMethod with no arguments. Since no getter passes
 * anything of its own, which getter is running is the only per-property input this code gives the
 * lookup. Each getter is marked MethodImplOptions.NoInlining so the JIT keeps it as its own method
 * on the call stack instead of merging it into the code that reads the property. Nothing is
 * cached, and no property has a setter.
 */
using System.Resources;
using System.Runtime.CompilerServices;


namespace Jalvitor.Udb.Mobile.Resources
{
	public sealed partial class TextResources
	{
		/// <summary>
		/// This shape is the template for every property in the class: a get-only static string
		/// whose accessor forwards to GetResourceValueByCallingMethod. A new entry should copy it
		/// exactly, attribute included. The property name is the only thing that differs between
		/// entries, so any difference in what two properties return must come from which accessor
		/// makes the call.
		/// </summary>
		public static string RecipientEditStreet2Title {
			// The attribute is on the get accessor, not the property, because MethodImplAttribute
			// applies only to methods and constructors. The accessor,
			// get_RecipientEditStreet2Title, is the method the JIT compiles. NoInlining guarantees
			// that accessor is a real call in optimized builds too, so it is what
			// GetResourceValueByCallingMethod is called from. Without the attribute, whether the
			// getter survives as a separate method would be left to the JIT.
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// RecipientEditStreetErrorMessage and RecipientEditStreetErrorMessage2 are unrelated to
		/// each other in code. They are two accessors making two independent lookups, and editing
		/// or removing one has no effect on the other.
		/// </summary>
		public static string RecipientEditStreetErrorMessage {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientEditStreetErrorMessage2 {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The getter returns whatever GetResourceValueByCallingMethod returns, unchanged. This
		/// code adds no null check, trimming or fallback text, so callers get exactly that result,
		/// whatever it is.
		/// </summary>
		public static string RecipientEditStreetTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientEditTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientEditZipCodeErrorMessage {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientEditZipCodeTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Reading a static property here needs no instance of TextResources. Each read is a full
		/// call that cannot be inlined, followed by the lookup. Code that uses the same text many
		/// times, for example inside a loop or a list-cell binding, can read it once into a local.
		/// </summary>
		public static string RecipientEmailText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsDescription {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsEmptyStateText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The properties appear in near-alphabetical order, but declaration order has no effect in
		/// C#. A new property can go anywhere in the class without changing how any other property
		/// resolves.
		/// </summary>
		public static string RecipientsFromDeepLinkText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsHeaderTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsLeaveOperationDescription {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// RecipientsLeaveOperationNoOption and RecipientsLeaveOperationYesOption are separate
		/// getters, like every pair here. Code that shows both reads each one, making two lookups,
		/// and nothing here links or orders them.
		/// </summary>
		public static string RecipientsLeaveOperationNoOption {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsLeaveOperationTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsLeaveOperationYesOption {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsMemoHelperText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsMemoText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// RecipientsNextButton and RecipientsSaveButton go through exactly the same lookup as the
		/// descriptive texts around them. Nothing in this code distinguishes button labels from
		/// other strings.
		/// </summary>
		public static string RecipientsNextButton {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsNicknameHelperText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsNicknameText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsNoAccounts {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsNoRecipients {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsSaveButton {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsWithoutEligibleAccountsText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsWithoutRecipientsAccountsText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientsWithRecipientsAccountsText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecipientTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Putting the opening brace on its own line is only a layout difference. The accessor, its
		/// attribute and its call are identical to the one-line form used elsewhere, and behave the
		/// same.
		/// </summary>
		public static string RecipientTypeText
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		/// <summary>
		/// The name is used exactly as it is spelled here. Any edit to it renames the accessor
		/// method, the one thing that sets this lookup apart from its neighbours. It also breaks
		/// every caller that uses the old name at compile time.
		/// </summary>
		public static string RecomendedProgressLoaderTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedAutoDepositText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedDiscriptionLabel {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedGoalRetirementTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedGoalRibbonTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// RecommendedPortFolio and RecommendedPortfolioEditText differ in letter case inside the
		/// name. Because identifiers are case-sensitive, they are distinct accessors, and a caller
		/// has to use each one's exact casing.
		/// </summary>
		public static string RecommendedPortFolio {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedPortfolioEditText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedPortfolioProgressLoaderDescription {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedPortfolioSpan {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecommendedSelectionCardTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RecurringDepositsDeleteMessage {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The properties carry no category or grouping in code. Recipient, recommendation,
		/// referral and recurring entries share one class and one lookup path, and only their names
		/// tell them apart.
		/// </summary>
		public static string RecurringDistributions {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReferaFriendButtonText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReferaFriendFooterFAQText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReferaFriendHeaderText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// ReferAFriendLabel and the ReferaFriend properties around it are distinct identifiers
		/// because their casing differs. Each has its own accessor and its own lookup.
		/// </summary>
		public static string ReferAFriendLabel {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReferaFriendSubTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReferaFriendTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RegisterText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RegularPayment {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RelationshipLabel {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Names ending in Key, like this one, RemoveThisAccountKey, ReplaceYourCardKey and
		/// RestoreConnectionKey, are read the same way as every other property. The suffix has no
		/// meaning in this code.
		/// </summary>
		public static string RelationshipSummaryKey {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RelevantAndPersonalizedInsightsText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// RemaingPaymentsTitle and RemainingPayments are separate properties with separate
		/// accessors. One does not fall back to the other, and removing either one only affects its
		/// own callers.
		/// </summary>
		public static string RemaingPaymentsTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemaingTransfersTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemainingPayments {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RememberDeviceText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemindMeLaterTextButton {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoteDepositTileLabel {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveAccountAccDetailsIV {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveAccountLabelAccounts {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveAccountMessage {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Here the call has no space before its parentheses, unlike most getters. The spacing has
		/// no effect on compilation or on which method is called.
		/// </summary>
		public static string RemoveAccountPrimaryButton {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		public static string RemoveAccountSecondaryButton {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		public static string RemoveAccountSubTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveAccountSuccess {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveAccountSuccessApi {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveAccountTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The four RemoveApplicationDialog properties are each read independently. A dialog that
		/// uses all four makes four separate lookups, and nothing here makes them consistent with
		/// each other.
		/// </summary>
		public static string RemoveApplicationDialogCTANo
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		public static string RemoveApplicationDialogCTAYes
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		public static string RemoveApplicationDialogSubTitle
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		public static string RemoveApplicationDialogTitle
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod(); }
		}

		public static string RemoveBeneficiaryLabelText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveThisAccountKey {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// RemoveYourOnlyBeneficiaryTitle, Message, OptionCancel and OptionYes are declared in
		/// non-alphabetical order within their group. Because order is irrelevant, new entries can
		/// be added or moved without affecting these four.
		/// </summary>
		public static string RemoveYourOnlyBeneficiaryMessage {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveYourOnlyBeneficiaryOptionCancel {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveYourOnlyBeneficiaryOptionYes {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RemoveYourOnlyBeneficiaryTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceCardConfirmationSubtitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceCardConfirmationTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceCardSubtitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceCardText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceCardTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceYourCardBodyKey {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReplaceYourCardKey {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// ReportLostCardConfirmationSubtitleNoReplacementText and
		/// ReportLostCardConfirmationSubtitleText are two separate entries. Any choice between them
		/// is made by the code that reads them; nothing here picks one for the caller.
		/// </summary>
		public static string ReportLostCardConfirmationSubtitleNoReplacementText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardConfirmationSubtitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardConfirmationTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardContentSubtitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardContentTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardNoText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ReportLostCardYesText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestAccountInformationNotAvailable {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestDetailsText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// A property that is never read never runs its getter. Declaring an entry here costs
		/// nothing at run time until some caller actually reads it.
		/// </summary>
		public static string RequestedTimeOut {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitCommentHelperText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitCommentPageTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitCommentPlaceholder {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitDetailsText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitExitNoText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitExitSubtitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitExitTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitExitYesText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The RequestLimitIncrease properties, including the Amout-named ones, all return plain
		/// strings. Any placeholders inside the returned text are not filled in here, because the
		/// getter passes no values to the lookup.
		/// </summary>
		public static string RequestLimitIncreaseAmoutMessage {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseAmoutText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseEndDateError {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseEndDatePlaceholder {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Each reason option, from ReasonAdd through ReasonVehicle, is its own property. The
		/// properties are not gathered into any list or array here, so code that offers these
		/// options has to read each one by name.
		/// </summary>
		public static string RequestLimitIncreaseReasonAdd {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonCash {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonHome {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonLarge {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonMedical {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonOther {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonPay {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonPlaceholder {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonVacation {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseReasonVehicle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseStartDatePlaceholder {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitIncreaseTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitNoteStartText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitNoteText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitSubmittedSubtitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitSubmittedTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitSubTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLimitTitleText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestLoanPayoff {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequestPayoffDate {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The RequiredFor, RequiredUnless and RequiredWhen properties are ordinary text lookups
		/// like the rest. This code holds none of the conditions their names mention, so any such
		/// rule lives with the caller.
		/// </summary>
		public static string RequiredForFullAccountDistributions {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredMinimumDistributionText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredNameErrorText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredUnlessOptedOutText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredUnlessStateW4PProvidedForOptOutText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredWhenFederalWithholdingIsTakenText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredWhenFederalWithHoldingIsTakenUnlessOptedOutText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiredWhenFederalWithholdingText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiresAttention {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiresOnlineYouText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RequiresPrintedYouText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Reset and ResetButtonText are separate accessors. A property whose name is a single
		/// common word still gets its own accessor, get_Reset, so it is handled like every longer
		/// name.
		/// </summary>
		public static string Reset {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResetButtonText {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResetPasswordIntructions {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResetPasswordTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResetYourPasswordTitle {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// Every getter here can be reached from any thread. This code takes no lock and shares no
		/// field between getters, so any concurrency behaviour belongs to
		/// GetResourceValueByCallingMethod.
		/// </summary>
		public static string ResourcesListViewLabel {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RestoreAccountConnection {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RestoreConnection {
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string RestoreConnectionKey
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The ResultDocument properties that follow use the brace-on-next-line layout. Their
		/// accessors still carry NoInlining and make the same argument-less call as every other
		/// getter.
		/// </summary>
		public static string ResultDocumentAddressLabelType
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentDetailLabel
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// The FileSizeToast, MaximumFileLengthToast and MinimumFileLengthToast properties return
		/// text only. No size or length limit is checked or stored in this code, so changing a
		/// limit means changing the checking code, not these properties.
		/// </summary>
		public static string ResultDocumentFileSizeToast
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentIDBackDescription
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentIDBackLabelType
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentIDFrontLabelType
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentIDLabelType
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// ResultDocumentInvalidFormatToast and ResultDocumentSpecialCharactedInvalidToast are
		/// separate accessors. Whatever decides which one to show is outside these getters.
		/// </summary>
		public static string ResultDocumentInvalidFormatToast
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentLetterDescription
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentMaximumFileLengthToast
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentMinimumFileLengthToast
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// ResultDocumentRequiredLabel is a plain lookup like the others. Whether a field is
		/// required is not decided or enforced here.
		/// </summary>
		public static string ResultDocumentRequiredLabel
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		public static string ResultDocumentSpecialCharactedInvalidToast
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}

		/// <summary>
		/// This is the last property and has the same form as every other one. Removing any
		/// property breaks its callers at compile time and leaves the others unchanged, because no
		/// getter depends on another.
		/// </summary>
		public static string ResultDocumentSSNDescription
		{
			[MethodImpl (MethodImplOptions.NoInlining)]
			get { return GetResourceValueByCallingMethod (); }
		}
	}
}
