/*
 * Exposes, as public static string properties on the shared TextResources partial class, the texts
 * for the enrollment footer and error pages, input prompts, error messages, exit confirmations,
 * estimates, external-account and linking screens, and financial-information labels. Each getter
 * forwards to one static member of AppResources and returns that value as is, with no argument,
 * formatting or null fallback. Inside this namespace the simple name AppResources binds to
 * Jalvitor.Udb.Mobile.Resources.AppResources, which supplies the ResourceManager and Culture that
 * the Strings shim also uses, and not to the Strings class of the same name. Unlike the rename
 * texts in the same partial class, nothing here goes through GetString or GetSafeStringValue. The
 * getters share no state and need no call order.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// Each getter in this class reads its text from AppResources on every access and caches
        /// nothing here. A caller that stores the returned string keeps that value, even if the
        /// resource source would answer differently later.
        /// </summary>
        public static string EnrollmentFooterJalvitorIncLabel
        {
            // NoInlining keeps this getter a real call with its own stack frame wherever it is
            // used. Removing the attribute changes only how the JIT compiles the call, not the
            // text returned.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_JalvitorIncLabel; }
        }

        /// <summary>
        /// This is a separate resource entry from the label above, so the two can hold different
        /// texts.
        /// </summary>
        public static string EnrollmentFooterJalvitorIncLabelText
        {
            // The key adds _Text where the property only appends Text. Whatever AppResources
            // returns reaches the caller unchanged, with no fallback like the one Ok and Cancel
            // use.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_JalvitorIncLabel_Text; }
        }

        /// <summary>
        /// The key puts an underscore after EnrollmentFooter, which the property name drops. The
        /// same rule holds for every EnrollmentFooter_ key in this group.
        /// </summary>
        public static string EnrollmentFooterDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_DescriptionLabel; }
        }

        /// <summary>
        /// The dialog's cancel button reads its own footer entry and not the shared Cancel text, so
        /// it does not fall back to the word Cancel when its entry yields null.
        /// </summary>
        public static string EnrollmentFooterDialogCancelButtonLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_DialogCancelButtonLabel; }
        }

        /// <summary>
        /// This continue label and the cancel label above are separate members, so localizing one
        /// leaves the other unchanged.
        /// </summary>
        public static string EnrollmentFooterDialogContinueButtonLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_DialogContinueButtonLabel; }
        }

        /// <summary>
        /// The dialog body is kept in a separate member from the title below, so each can be
        /// reworded on its own.
        /// </summary>
        public static string EnrollmentFooterDialogMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_DialogMessage; }
        }

        /// <summary>
        /// The footer dialog reads four distinct Dialog members here: title, message, cancel label
        /// and continue label.
        /// </summary>
        public static string EnrollmentFooterDialogTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_DialogTitle; }
        }

        /// <summary>
        /// A link text with a similar name is read separately through EnrollmentFooterURLFinra, so
        /// the label and the link are edited in two entries.
        /// </summary>
        public static string EnrollmentFooterFinraLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_FinraLabel; }
        }

        /// <summary>
        /// The key keeps the property's words and adds only the underscore after EnrollmentFooter.
        /// </summary>
        public static string EnrollmentFooterInvestAdvisoryLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_InvestAdvisoryLabel; }
        }

        /// <summary>
        /// The key is EnrollmentFooter_Label, with nothing but Label after the underscore. Don't
        /// confuse it with the SlashLabel or MoreInfoLabel entries.
        /// </summary>
        public static string EnrollmentFooterLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_Label; }
        }

        /// <summary>
        /// This returns the label text only. The target paired with it by name comes from
        /// EnrollmentFooterURLMoreInfo, which is a separate member.
        /// </summary>
        public static string EnrollmentFooterMoreInfoLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_MoreInfoLabel; }
        }

        /// <summary>
        /// The capital S after M is part of the key as written, and the property mirrors it.
        /// </summary>
        public static string EnrollmentFooterMSecuritiesLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_MSecuritiesLabel; }
        }

        /// <summary>
        /// This is a different member from EnrollmentOptionsFooterLabel below, whose key starts
        /// with Enrollment_ instead of EnrollmentFooter_.
        /// </summary>
        public static string EnrollmentFooterOptionDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_OptionDescriptionLabel; }
        }

        /// <summary>
        /// And is spelled out in both the property and the key, so a search for "OptionsAndMargin"
        /// finds both.
        /// </summary>
        public static string EnrollmentFooterOptionsAndMarginLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_OptionsAndMarginLabel; }
        }

        /// <summary>
        /// The link text comes from the localized resources like any other string, so each
        /// culture's resource file must carry a usable value.
        /// </summary>
        public static string EnrollmentFooterOptionsURLInfo
        {
            // The getter does not check the form of the returned text, so a malformed entry
            // reaches the caller as stored.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_OptionsURLInfo; }
        }

        /// <summary>
        /// The property and its key use the same letter order, so a lookup by the property name
        /// finds this entry. If the property is renamed, keep the key as it is, because it has to
        /// match the entry in the resource file exactly.
        /// </summary>
        public static string EnrollmentFooterSecuirtyURLInfo
        {
            // This member is distinct from EnrollmentFooter_SecurityLabel, read two properties
            // below. The two spellings point at separate entries.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_SecuirtyURLInfo; }
        }

        /// <summary>
        /// Security is spelled this way here, unlike the URL info key above, so the two members
        /// can't be merged by name.
        /// </summary>
        public static string EnrollmentFooterSecurityLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_SecurityLabel; }
        }

        /// <summary>
        /// A link member with a similar name, EnrollmentFooterURLSipc, is read separately. Changing
        /// this label does not change that entry.
        /// </summary>
        public static string EnrollmentFooterSipcLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_SipcLabel; }
        }

        /// <summary>
        /// Even this separator comes from resources, so each culture's file can supply its own text
        /// for it.
        /// </summary>
        public static string EnrollmentFooterSlashLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_SlashLabel; }
        }

        /// <summary>
        /// The link is read from resources, so it can differ per culture, and a culture without its
        /// own entry supplies whatever the lookup falls back to.
        /// </summary>
        public static string EnrollmentFooterURLFinra
        {
            // The property puts URL before Finra, as the key does. The getter returns the entry
            // with no check or default.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_URLFinra; }
        }

        /// <summary>
        /// As with the other footer links, the target is data in the resources and is not fixed in
        /// code.
        /// </summary>
        public static string EnrollmentFooterURLMoreInfo
        {
            // This is distinct from EnrollmentFooter_MoreInfoLabel, so the link and its label are
            // kept in separate members.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_URLMoreInfo; }
        }

        /// <summary>
        /// As with the other footer links, the target is data in the resources and is not fixed in
        /// code.
        /// </summary>
        public static string EnrollmentFooterURLSipc
        {
            // The label with a similar name is EnrollmentFooterSipcLabel, which is a separate
            // member.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_URLSipc; }
        }

        /// <summary>
        /// From here on the keys take an Enrollment_ prefix with an underscore that the property
        /// names drop.
        /// </summary>
        public static string EnrollmentGenericErrorPageContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Enrollment_GenericErrorPageContent; }
        }

        /// <summary>
        /// The body of the joint error page is stored apart from the generic page body above, so
        /// each can be reworded alone.
        /// </summary>
        public static string EnrollmentJointErrorPageContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Enrollment_JointErrorPageContent; }
        }

        /// <summary>
        /// This title pairs by name with the joint page content above, and both read Enrollment_
        /// members.
        /// </summary>
        public static string EnrollmentJointErrorPageTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Enrollment_JointErrorPageTitle; }
        }

        /// <summary>
        /// The key is Enrollment_OptionLinkLabel, not any EnrollmentFooter_ member.
        /// </summary>
        public static string EnrollmentOptionLinkLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Enrollment_OptionLinkLabel; }
        }

        /// <summary>
        /// Although the name mentions Footer, the key sits under the Enrollment_ prefix and not
        /// EnrollmentFooter_.
        /// </summary>
        public static string EnrollmentOptionsFooterLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Enrollment_OptionsFooterLabel; }
        }

        /// <summary>
        /// The property is named under Enrollment, but it reads the
        /// EnrollmentFooter_PhoneNumberDial entry. Keep the key prefix when moving or renaming this
        /// property.
        /// </summary>
        public static string EnrollmentPhoneNumberDial
        {
            // The text is returned as stored, with no trimming or format check on the number.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnrollmentFooter_PhoneNumberDial; }
        }

        /// <summary>
        /// The lowercase a after Enter belongs to both the property and the key, and they match
        /// letter for letter.
        /// </summary>
        public static string EnteraDepositAmountErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnteraDepositAmountErrorText; }
        }

        /// <summary>
        /// EnterAmount and EnterAnAmount below read two different members, so editing one leaves
        /// the other as it is.
        /// </summary>
        public static string EnterAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterAmount; }
        }

        /// <summary>
        /// This is a separate member from EnterAmount. Nothing here links the two, so callers pick
        /// one by name.
        /// </summary>
        public static string EnterAnAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterAnAmount; }
        }

        /// <summary>
        /// The property name ends in Text, but the key ends in PopUpText. The key has to stay as
        /// written to resolve the entry.
        /// </summary>
        public static string EnterCorrectCodeText
        {
            // No fallback is applied, so an absent entry is not replaced here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterCorrectCodePopUpText; }
        }

        /// <summary>
        /// The property appends Text, but the key is plain EnterEmail.
        /// </summary>
        public static string EnterEmailText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterEmail; }
        }

        /// <summary>
        /// Likewise, the key EnterNumberPayments lacks the Text suffix that the property carries.
        /// </summary>
        public static string EnterNumberPaymentsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterNumberPayments; }
        }

        /// <summary>
        /// This reads EnterUsernameErrorText, so the returned text is the error entry, not a plain
        /// prompt.
        /// </summary>
        public static string EnterUsernameText
        {
            // Renaming the property does not affect which entry is read; only the member named on
            // this line does.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterUsernameErrorText; }
        }

        /// <summary>
        /// The key and the property are both EnterYour, with no suffix.
        /// </summary>
        public static string EnterYour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnterYour; }
        }

        /// <summary>
        /// The key equals the property name, so a rename on either side must be mirrored on the
        /// other.
        /// </summary>
        public static string EnvironmentText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EnvironmentText; }
        }

        /// <summary>
        /// The routing-number error further down is a separate member, so the two account errors
        /// can differ.
        /// </summary>
        public static string ErrorAccountNumberText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorAccountNumberText; }
        }

        /// <summary>
        /// The key carries a Text suffix that the property name drops. Keep the key spelling
        /// unchanged.
        /// </summary>
        public static string ErrorAnswerSecurityQuestion
        {
            // Renaming the property leaves the lookup as it is, because only the member on this
            // line decides the entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorAnswerSecurityQuestionText; }
        }

        /// <summary>
        /// The 6 is part of the key's name. The getter enforces no length rule, so the number in
        /// the text and any length check must be kept in step by hand.
        /// </summary>
        public static string ErrorAtLeast6Characters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorAtLeast6Characters; }
        }

        /// <summary>
        /// The property name ends in Message, but the key is just ErrorCategory.
        /// </summary>
        public static string ErrorCategoryMessage
        {
            // The returned text has no default, so an absent ErrorCategory entry passes through.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorCategory; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ErrorDescriptionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorDescriptionText; }
        }

        /// <summary>
        /// Federal and state tax errors are two members, and ErrorStateTaxesText reads the other
        /// one.
        /// </summary>
        public static string ErrorFederalTaxesText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorFederalTaxesText; }
        }

        /// <summary>
        /// This is separate from Special_Characters and Special_Characters_Note in the rename
        /// texts, which go through GetString instead of a direct AppResources read.
        /// </summary>
        public static string ErrorInvalidCharacters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorInvalidCharacters; }
        }

        /// <summary>
        /// The key equals the property name, Text suffix included.
        /// </summary>
        public static string ErrorLoginBiometricsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorLoginBiometricsText; }
        }

        /// <summary>
        /// This is a distinct member from ErrorOldPasswordValidation below, even though both names
        /// concern a password already set.
        /// </summary>
        public static string ErrorMessageCurrentPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorMessageCurrentPassword; }
        }

        /// <summary>
        /// Neither the property nor the key carries a Text suffix.
        /// </summary>
        public static string ErrorOldPasswordValidation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorOldPasswordValidation; }
        }

        /// <summary>
        /// The key and property match, each ending in ConfirmText.
        /// </summary>
        public static string ErrorPasswordConfirmText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorPasswordConfirmText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ErrorRoutingNumberText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorRoutingNumberText; }
        }

        /// <summary>
        /// This is the state counterpart of ErrorFederalTaxesText and has its own member.
        /// </summary>
        public static string ErrorStateTaxesText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorStateTaxesText; }
        }

        /// <summary>
        /// This is the general error text. ErrorTitleText below holds a separate title, so a dialog
        /// using both reads two members.
        /// </summary>
        public static string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorText; }
        }

        /// <summary>
        /// The title is its own member and does not fall back to ErrorText.
        /// </summary>
        public static string ErrorTitleText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ErrorTitleText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string EscrowBalanceLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EscrowBalanceLabel; }
        }

        /// <summary>
        /// This value is read from the localized resources like the display texts, so it can differ
        /// per culture.
        /// </summary>
        public static string EscrowDetailsKey
        {
            // The Key suffix is part of both the property name and the member name, and the getter
            // returns the value unchanged like any other text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EscrowDetailsKey; }
        }

        /// <summary>
        /// This title is read from a different member than EscrowDetailsKey above.
        /// </summary>
        public static string EscrowDetailsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EscrowDetailsTitle; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string EstimatedCostText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EstimatedCostText; }
        }

        /// <summary>
        /// The cost tooltip is its own member, separate from the gain tooltip below.
        /// </summary>
        public static string EstimatedCostTooltipText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EstimatedCostTooltipText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string EstimatedGainText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EstimatedGainText; }
        }

        /// <summary>
        /// This tooltip is a separate member from EstimatedCostTooltipText and
        /// EstimatedTooltipText.
        /// </summary>
        public static string EstimatedGainTooltipText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EstimatedGainTooltipText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string EstimatedSellPriceText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EstimatedSellPriceText; }
        }

        /// <summary>
        /// The key starts with a lowercase letter, unlike its neighbours. Resource keys are matched
        /// exactly, so changing the letter case here would stop it from resolving.
        /// </summary>
        public static string EstimatedTooltipText
        {
            // This is separate from the cost and gain tooltips above. Of the Estimated keys here,
            // only this one starts with a lowercase letter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.estimatedTooltipText; }
        }

        /// <summary>
        /// This is a single-word key that matches the property name.
        /// </summary>
        public static string Event
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Event; }
        }

        /// <summary>
        /// The 2 is part of the key name. The getter computes no interval; it only returns text.
        /// </summary>
        public static string Every2WeeksText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Every2WeeksText; }
        }

        /// <summary>
        /// The 3 is part of the key name, and this is a separate member from the 2-week and 6-month
        /// texts.
        /// </summary>
        public static string Every3MonthsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Every3MonthsText; }
        }

        /// <summary>
        /// The 6 is part of the key name, and this member is read independently.
        /// </summary>
        public static string Every6MonthsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Every6MonthsText; }
        }

        /// <summary>
        /// No number appears in this key, unlike Every2WeeksText. It is a separate member.
        /// </summary>
        public static string EveryWeeksText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.EveryWeeksText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExceededAttemptsAuthPasswordText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExceededAttemptsAuthPasswordText; }
        }

        /// <summary>
        /// This is a single-word key, like Fair further down. Each is a separate member.
        /// </summary>
        public static string Excellent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Excellent; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExchangeAgreementsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExchangeAgreementsText; }
        }

        /// <summary>
        /// This is a separate member from ExchangeAgreementsText above.
        /// </summary>
        public static string ExchangeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExchangeText; }
        }

        /// <summary>
        /// The property says DataEncryption, but the key it reads is
        /// ExistingCustomerSecureConnectionText. Search by the key, not the property name, when
        /// editing the resource file.
        /// </summary>
        public static string ExistingCustomerDataEncryptionText
        {
            // Renaming the property leaves this lookup on ExistingCustomerSecureConnectionText.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerSecureConnectionText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExistingCustomerHeaderText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerHeaderText; }
        }

        /// <summary>
        /// Here Unmatch appears in both the property and the key, unlike the title below.
        /// </summary>
        public static string ExistingCustomerInformationUnmatchText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerInformationUnmatchText; }
        }

        /// <summary>
        /// The property says Unmatch, but the key says Mismatch. The entry in the resource file is
        /// ExistingCustomerInformationMismatchTitle.
        /// </summary>
        public static string ExistingCustomerInformationUnmatchTitle
        {
            // The returned title has no fallback to the Unmatch text above.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerInformationMismatchTitle; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExistingCustomerSubHeaderText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerSubHeaderText; }
        }

        /// <summary>
        /// ToolTip has a capital T in this key, unlike the Tooltip spelling in the Estimated keys.
        /// Keys must be matched with their own case.
        /// </summary>
        public static string ExistingCustomerToolTipLabelText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerToolTipLabelText; }
        }

        /// <summary>
        /// This uses the same ToolTip casing as the label above, but it is a separate member.
        /// </summary>
        public static string ExistingCustomerToolTipText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExistingCustomerToolTipText; }
        }

        /// <summary>
        /// This is a separate member from the general Exit entry that ExitToHomeText reads.
        /// </summary>
        public static string ExitButtonText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitButtonText; }
        }

        /// <summary>
        /// The confirmation body is kept apart from its title below.
        /// </summary>
        public static string ExitConfirmationText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitConfirmationText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitConfirmationTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitConfirmationTitle; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitFiltersText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitFiltersText; }
        }

        /// <summary>
        /// The payment flow has its own No, read with no fallback, unlike the shared No getter that
        /// returns its own name when the store yields null.
        /// </summary>
        public static string ExitPaymentNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitPaymentNo; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitPaymentSetupDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitPaymentSetupDescription; }
        }

        /// <summary>
        /// This title pairs by name with the description above, and each is its own member.
        /// </summary>
        public static string ExitPaymentSetupTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitPaymentSetupTitle; }
        }

        /// <summary>
        /// This Yes has no fallback either, unlike the Yes getter in the rename texts.
        /// </summary>
        public static string ExitPaymentYes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitPaymentYes; }
        }

        /// <summary>
        /// The Questionaire spelling is kept in both the property and the key, and they match.
        /// </summary>
        public static string ExitQuestionaireText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitQuestionaireText; }
        }

        /// <summary>
        /// The replace-card flow keeps its own description, separate from the payment and transfer
        /// ones.
        /// </summary>
        public static string ExitReplaceCardDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitReplaceCardDescription; }
        }

        /// <summary>
        /// This No is specific to the replace-card flow and has no fallback to a default word.
        /// </summary>
        public static string ExitReplaceCardNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitReplaceCardNo; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitReplaceCardTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitReplaceCardTitle; }
        }

        /// <summary>
        /// This Yes is distinct from ExitPaymentYes and ExitTransferYes, so each flow can word it
        /// differently.
        /// </summary>
        public static string ExitReplaceCardYes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitReplaceCardYes; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitToBankText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitToBankText; }
        }

        /// <summary>
        /// The property is named ExitToHomeText, but it reads the general Exit entry. Changing that
        /// entry also changes every other use of it.
        /// </summary>
        public static string ExitToHomeText
        {
            // The returned text has no suffix check or default, so it is whatever Exit yields.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Exit; }
        }

        /// <summary>
        /// The transfer flow's No is a separate member with no fallback.
        /// </summary>
        public static string ExitTransferNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitTransferNo; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitTransferSetupDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitTransferSetupDescription; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitTransferSetupTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitTransferSetupTitle; }
        }

        /// <summary>
        /// The transfer flow's Yes is read directly, with no fallback to the word Yes.
        /// </summary>
        public static string ExitTransferYes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitTransferYes; }
        }

        /// <summary>
        /// The message is separate from the title below, so they are edited in two entries.
        /// </summary>
        public static string ExitWithoutSaveMessageText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitWithoutSaveMessageText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExitWithoutSaveTitleText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExitWithoutSaveTitleText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExpandFooterLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExpandFooterLabel; }
        }

        /// <summary>
        /// The key uses lowercase words joined by underscores, unlike the PascalCase property. Keep
        /// the key exactly as written.
        /// </summary>
        public static string ExperiencingIssueConnecting
        {
            // A rename that switches the key to PascalCase would point at a different member.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.experiencing_issue_connecting; }
        }

        /// <summary>
        /// The property adds ButtonText to the name, but the key is ExploreAccounts.
        /// </summary>
        public static string ExploreAccountsButtonText
        {
            // The returned text has no fallback, so it is whatever ExploreAccounts yields.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExploreAccounts; }
        }

        /// <summary>
        /// This is distinct from ExploreAccountsButtonText above, whose key is ExploreAccounts.
        /// </summary>
        public static string ExploreButtonText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExploreButtonText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExploreSpendingLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExploreSpendingLabel; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExtensionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExtensionText; }
        }

        /// <summary>
        /// This value is read from the localized resources like the display texts, so it can differ
        /// per culture.
        /// </summary>
        public static string ExternalAccountsKey
        {
            // The Key suffix belongs to both names, and the value is returned as stored.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalAccountsKey; }
        }

        /// <summary>
        /// The body and its Details variant below are two members.
        /// </summary>
        public static string ExternalAccountVerificationBodyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalAccountVerificationBodyText; }
        }

        /// <summary>
        /// The Details suffix marks a separate member from the body text above.
        /// </summary>
        public static string ExternalAccountVerificationBodyTextDetails
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalAccountVerificationBodyTextDetails; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExternalAccountVerificationHeadingText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalAccountVerificationHeadingText; }
        }

        /// <summary>
        /// Btn is abbreviated in both the property and the key, and they match.
        /// </summary>
        public static string ExternalAccountVerificationRemindLaterBtnText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalAccountVerificationRemindLaterBtnText; }
        }

        /// <summary>
        /// The Btn abbreviation matches the remind-later key above.
        /// </summary>
        public static string ExternalAccountVerificationVerifyBtnText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalAccountVerificationVerifyBtnText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExternalMessageText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalMessageText; }
        }

        /// <summary>
        /// ExternalNoteBoldText and ExternalNoteText are two members, so a note built from both
        /// must read both getters.
        /// </summary>
        public static string ExternalNoteBoldText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalNoteBoldText; }
        }

        /// <summary>
        /// This is the plain part that pairs by name with the bold text above.
        /// </summary>
        public static string ExternalNoteText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExternalNoteText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string ExtraBenefitsBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExtraBenefitsBody; }
        }

        /// <summary>
        /// The title and body are separate members.
        /// </summary>
        public static string ExtraBenefitsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.ExtraBenefitsTitle; }
        }

        /// <summary>
        /// Biometric is singular in this key.
        /// </summary>
        public static string FaceTouchIdBiometricHeaderText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FaceTouchIdBiometricHeaderText; }
        }

        /// <summary>
        /// Biometrics is plural here and singular in the header key, and each matches its own
        /// property.
        /// </summary>
        public static string FaceTouchIdBiometricsDescriptionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FaceTouchIdBiometricsDescriptionText; }
        }

        /// <summary>
        /// This is distinct from FailedAttemptTitle below.
        /// </summary>
        public static string FailedAttemptText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FailedAttemptText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FailedAttemptTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FailedAttemptTitle; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FailedRegistrationText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FailedRegistrationText; }
        }

        /// <summary>
        /// The key equals the property name, with no Text suffix.
        /// </summary>
        public static string FailedToOpenBrowser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FailedToOpenBrowser; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FailurePageSubTitleText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FailurePageSubTitleText; }
        }

        /// <summary>
        /// This is a single-word key like Excellent, read from its own member.
        /// </summary>
        public static string Fair
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.Fair; }
        }

        /// <summary>
        /// The bold part and the content below are two members.
        /// </summary>
        public static string FairCreditReportingActBold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FairCreditReportingActBold; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FairCreditReportingActContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FairCreditReportingActContent; }
        }

        /// <summary>
        /// Fastlink has a lowercase l in this key and property, while the FastLink members nearby
        /// use a capital L. Each must keep its own case.
        /// </summary>
        public static string FastlinkAccountAddedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastlinkAccountAddedText; }
        }

        /// <summary>
        /// The capital L here matches the property.
        /// </summary>
        public static string FastLinkAccountLocked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkAccountLocked; }
        }

        /// <summary>
        /// The lowercase l is shared with FastlinkAccountAddedText.
        /// </summary>
        public static string FastlinkAccountUpdatedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastlinkAccountUpdatedText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkAuthenticationRequired
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkAuthenticationRequired; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkCredentialsUpdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkCredentialsUpdate; }
        }

        /// <summary>
        /// The 1 is part of the key name. The getter does no error-code lookup and returns only
        /// this member.
        /// </summary>
        public static string FastlinkError1Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastlinkError1Description; }
        }

        /// <summary>
        /// This shares the Fastlink lowercase casing and the 1 with its neighbours.
        /// </summary>
        public static string FastlinkError1Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastlinkError1Text; }
        }

        /// <summary>
        /// This title is the third member in the FastlinkError1 set.
        /// </summary>
        public static string FastlinkError1Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastlinkError1Title; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkIncorrectCredentials
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkIncorrectCredentials; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkInvalidInfoProvided
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkInvalidInfoProvided; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkSiteNotSupported
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkSiteNotSupported; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkTechError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkTechError; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FastLinkUserActionNeeded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FastLinkUserActionNeeded; }
        }

        /// <summary>
        /// The default message is separate from the title below.
        /// </summary>
        public static string FavoriteRecipientsDefaultMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FavoriteRecipientsDefaultMessage; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FavoriteRecipientsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FavoriteRecipientsTitle; }
        }

        /// <summary>
        /// Fdic uses mixed case here, while FDICURL below is all uppercase.
        /// </summary>
        public static string FdicFooterLinkText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FdicFooterLinkText; }
        }

        /// <summary>
        /// This uses the same Fdic casing as the footer link text above.
        /// </summary>
        public static string FdicNotice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FdicNotice; }
        }

        /// <summary>
        /// The property name is all uppercase and so is the key. Both must match their own
        /// spellings exactly.
        /// </summary>
        public static string FDICURL
        {
            // The getter returns the entry unchecked, so its form depends entirely on the resource
            // file.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FDICURL; }
        }

        /// <summary>
        /// The text is separate from FederalIncomeTitle below.
        /// </summary>
        public static string FederalIncomeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FederalIncomeText; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FederalIncomeTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FederalIncomeTitle; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FederalTaxesCheckBoxText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FederalTaxesCheckBoxText; }
        }

        /// <summary>
        /// The key differs from the property only by a lowercase s in "submit". The lookup is
        /// case-sensitive as written, so keep that letter.
        /// </summary>
        public static string FederalTaxesSubmitText
        {
            // Renaming the property will not change the lowercase s that the lookup needs.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FederalTaxessubmitText; }
        }

        /// <summary>
        /// The key equals the property name, as it does for the other FIAboutLiquid labels below.
        /// </summary>
        public static string FIAboutLiquidBondsLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutLiquidBondsLabel; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FIAboutLiquidCashLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutLiquidCashLabel; }
        }

        /// <summary>
        /// EFTs keeps a lowercase s in both the property and the key.
        /// </summary>
        public static string FIAboutLiquidEFTsLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutLiquidEFTsLabel; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FIAboutLiquidInvalidStockLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutLiquidInvalidStockLabel; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FIAboutLiquidSavingsLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutLiquidSavingsLabel; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FIAboutLiquidShortTermLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutLiquidShortTermLabel; }
        }

        public static string FIAboutPageAnnualIncomeLabel
        {
            // The key is FIAboutAnualIncomeLabel, spelled differently from the property and
            // without "Page". Renaming the property must not touch the key.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutAnualIncomeLabel; }
        }

        /// <summary>
        /// The trailing 1 is part of the key, and the getter returns only this member.
        /// </summary>
        public static string FIAboutPageLiquidNetWorthExtensionLabel1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutPageLiquidNetWorthExtensionLabel1; }
        }

        /// <summary>
        /// The info text is separate from the label below.
        /// </summary>
        public static string FIAboutPageLiquidNetWorthInfoLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutPageLiquidNetWorthInfoLabel; }
        }

        /// <summary>
        /// Page stays in this key, matching the property.
        /// </summary>
        public static string FIAboutPageLiquidNetWorthLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutPageLiquidNetWorthLabel; }
        }

        public static string FIAboutPagePrimarySourceOfFundsLabel
        {
            // The key spells "Sorce" where the property says "Source". The resource entry has to
            // be found under the key's spelling.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutPagePrimarySorceOfFundsLabel; }
        }

        /// <summary>
        /// The key has a lowercase b in "Taxbracket", and the property has a capital one.
        /// </summary>
        public static string FIAboutPageTaxBracketLabel
        {
            // A rename that capitalizes the b in the key would point at a different member.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutPageTaxbracketLabel; }
        }

        /// <summary>
        /// These TotalNetWorth keys have no Page, matching their property names.
        /// </summary>
        public static string FIAboutTotalNetWorthInfoLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutTotalNetWorthInfoLabel; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FIAboutTotalNetWorthLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FIAboutTotalNetWorthLabel; }
        }

        /// <summary>
        /// The name says Placeholder, so the returned text may be meant to have a value inserted
        /// into it before display. The text comes back exactly as stored.
        /// </summary>
        public static string FieldRequiredErrorPlaceholder
        {
            // No value is inserted here; callers apply any formatting themselves.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FieldRequiredErrorPlaceholder; }
        }

        /// <summary>
        /// The key equals the property name.
        /// </summary>
        public static string FileDeletedSuccessfullyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FileDeletedSuccessfullyText; }
        }

        /// <summary>
        /// MB is part of the name, but no size value is inserted here; the text returns as stored.
        /// </summary>
        public static string FileSizeInMB
        {
            // The key adds a Text suffix that the property name leaves out.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FileSizeInMBText; }
        }

        /// <summary>
        /// This is separate from FillTypeTypeDescriptionLabel below.
        /// </summary>
        public static string FillTypeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FillTypeText; }
        }

        /// <summary>
        /// Type is repeated in both the property and the key, and the two match.
        /// </summary>
        public static string FillTypeTypeDescriptionLabel
        {
            // As with every getter in this file, the value comes back with no fallback.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppResources.FillTypeTypeDescriptionLabel; }
        }
    }
}
