/*
 * Turns a resource key into localized text by asking ResourceManager for that key in
 * resourceCulture. Every lookup path here ends in GetResourceString. GetResource, GetString and
 * GetSafeStringValue take the key from the caller's member name at compile time.
 * GetResourceValueByCallingMethod reads the key from the calling stack frame at runtime. The Resx
 * helper, the wrapper and the Get_ methods pass an explicit key string. Nothing here stores a
 * result, so each read goes back to ResourceManager and uses whatever culture resourceCulture
 * holds at that moment.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The lookups the pieces of TextResources read their texts through. Each one reads the
    /// entry of the given key (or of the calling property's own name) from ResourceManager in
    /// the chosen Culture.
    /// </summary>
    public sealed partial class TextResources
    {
        /// <summary>
        /// When no argument is given, the compiler fills key with the calling member's name. A
        /// property getter such as ApplicationInReviewStatusKey's therefore yields
        /// "ApplicationInReviewStatusKey", not "get_ApplicationInReviewStatusKey". An explicit
        /// argument replaces that name, and an explicit null reaches ResourceManager.GetString,
        /// which throws ArgumentNullException for a null name.
        /// </summary>
        private static string GetResource([CallerMemberName] string key = null) => GetResourceString(key);

        /// <summary>
        /// Takes the same compile-time key and performs the same lookup as GetResource; the two
        /// differ only in name. A caller gets the same text for the same key whichever of them it
        /// uses.
        /// </summary>
        private static string GetString([CallerMemberName] string key = null) => GetResourceString(key);

        /// <summary>
        /// Every path reaches ResourceManager through this one call. The text comes from the
        /// resources of resourceCulture, falling back through parent cultures to the neutral
        /// resources. A key that no level holds gives null rather than an exception. If
        /// resourceCulture is null, ResourceManager uses the current thread's UI culture.
        /// </summary>
        private static string GetResourceString(string key) => ResourceManager.GetString(key, resourceCulture);

        /// <summary>
        /// Passes the key through unchanged, so its results, nulls and exceptions are identical to
        /// those of GetResourceString.
        /// </summary>
        private static string GetResourceStringWrapper(string key) => GetResourceString(key);

        /// <summary>
        /// The key is the name of the property whose getter called this (the getters are kept
        /// out of line, so the frame above this one is the getter itself).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetResourceValueByCallingMethod()
        {
            // Frame 0 is this method and frame 1 is its caller. NoInlining on this method keeps
            // that numbering, because an inlined body would make frame 1 the caller's own caller.
            // The calling getter must also stay out of line, or the name read here belongs to
            // whatever code used the property.
            string name = new StackFrame(1).GetMethod().Name;
            // Property getters compile to methods named get_X, so the four-character prefix is
            // cut: get_AddFundsText becomes AddFundsText. Any other name is used whole. The test
            // is case-sensitive, so a call from Get_SMSAlertText looks up "Get_SMSAlertText", not
            // the "SMSAlertText" that method passes itself.
            return GetResourceString(name.StartsWith("get_") ? name.Substring(4) : name);
        }

        /// <summary>
        /// The text of the calling property's key, or an empty string where the resources hold none.
        /// </summary>
        private static string GetSafeStringValue([CallerMemberName] string key = null) => GetResourceString(key) ?? string.Empty;

        /// <summary>
        /// Being a private nested class, it can be called only from code inside TextResources, and
        /// nesting gives it access to the private GetResourceString.
        /// </summary>
        private static class Resx
        {
            /// <summary>
            /// A key with no entry returns null here, just as it does from GetResourceString; no
            /// empty-string substitute is applied.
            /// </summary>
            public static string GetValue(string key) => GetResourceString(key);
        }

        /// <summary>
        /// No argument is passed, so the key is fixed as "ApplicationInReviewStatusKey" at compile
        /// time. NoInlining does not affect that key. Only GetResourceValueByCallingMethod reads a
        /// name from the stack at runtime.
        /// </summary>
        public static string ApplicationInReviewStatusKey { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }

        // The getters of TextResources.resx.Designer.cs read each text through its own Get_ method:
        // the entry of the name that follows Get_.
        private static string Get_SMSActivationDescription() => GetResourceString("SMSActivationDescription");
        /// <summary>
        /// Each Get_ method passes its key as a string literal. Renaming the method leaves the
        /// lookup unchanged, but editing the string changes which entry is read. Here the method
        /// name and key match apart from the Get_ prefix.
        /// </summary>
        private static string Get_SMSActivationOtpCodeSendText() => GetResourceString("SMSActivationOtpCodeSendText");
        private static string Get_SMSActivationSuccess() => GetResourceString("SMSActivationSuccess");
        private static string Get_SMSActivationTitle() => GetResourceString("SMSActivationTitle");
        /// <summary>
        /// A null result reaches the caller unchanged. String concatenation treats null as empty,
        /// but calling a member on the result would throw NullReferenceException.
        /// </summary>
        private static string Get_SMSAlertText() => GetResourceString("SMSAlertText");
        private static string Get_SecurityQuestionText() => GetResourceString("SecurityQuestionText");
        private static string Get_SecurityQuestionsInterceptButtonText() => GetResourceString("SecurityQuestionsInterceptButtonText");
        private static string Get_SecurityQuestionsInterceptSubtitleText() => GetResourceString("SecurityQuestionsInterceptSubtitleText");
        private static string Get_SecurityQuestionsInterceptTitleText() => GetResourceString("SecurityQuestionsInterceptTitleText");
        /// <summary>
        /// Only supplies the message text; nothing in this method compares answers.
        /// </summary>
        private static string Get_SecurityQuestionsSameAnswerErrorText() => GetResourceString("SecurityQuestionsSameAnswerErrorText");
        private static string Get_SecurityQuestionsSaveFailureText() => GetResourceString("SecurityQuestionsSaveFailureText");
        private static string Get_SecurityQuestionsSaveSuccessText() => GetResourceString("SecurityQuestionsSaveSuccessText");
        private static string Get_SecurityQuestionsTitle() => GetResourceString("SecurityQuestionsTitle");
        private static string Get_SecurityQuestionsUnableToLoadText() => GetResourceString("SecurityQuestionsUnableToLoadText");
        private static string Get_SecurityQuestionsWordText() => GetResourceString("SecurityQuestionsWordText");
        private static string Get_SecurityQuestionsWordTitle() => GetResourceString("SecurityQuestionsWordTitle");
        /// <summary>
        /// ResourceManager matches names case-sensitively unless its IgnoreCase is set. So
        /// "SecurityWordCannotBeHintWordErrorMessage" must keep every capital as stored, or the
        /// lookup returns null.
        /// </summary>
        private static string Get_SecurityWordCannotBeHintWordErrorMessage() => GetResourceString("SecurityWordCannotBeHintWordErrorMessage");
        private static string Get_SecurityWordCharactersLongErrorMessage() => GetResourceString("SecurityWordCharactersLongErrorMessage");
        /// <summary>
        /// The trailing 2 is part of the key. This reads "SecurityWordCharactersLongErrorMessage2",
        /// an entry separate from the one above, and no length rule is computed here.
        /// </summary>
        private static string Get_SecurityWordCharactersLongErrorMessage2() => GetResourceString("SecurityWordCharactersLongErrorMessage2");
        private static string Get_SecurityWordCharactersLongMinErrorMessage() => GetResourceString("SecurityWordCharactersLongMinErrorMessage");
        private static string Get_SecurityWordHintCharactersLongErrorMessage() => GetResourceString("SecurityWordHintCharactersLongErrorMessage");
        private static string Get_SecurityWordHintIsRequiredErrorMessage() => GetResourceString("SecurityWordHintIsRequiredErrorMessage");
        private static string Get_SecurityWordIsRequiredErrorMessage() => GetResourceString("SecurityWordIsRequiredErrorMessage");
        private static string Get_SecurityWordOnlyAlphanumericErrorMessage() => GetResourceString("SecurityWordOnlyAlphanumericErrorMessage");
        private static string Get_SecurityWordSpecialCharactersErrorMessage() => GetResourceString("SecurityWordSpecialCharactersErrorMessage");
        private static string Get_SecurityWordSubTitleLabel() => GetResourceString("SecurityWordSubTitleLabel");
        private static string Get_SecurityWordTitle() => GetResourceString("SecurityWordTitle");
        private static string Get_SecurityWordTitleLabel() => GetResourceString("SecurityWordTitleLabel");
        private static string Get_SecurityWordValidIsRequiredErrorMessage() => GetResourceString("SecurityWordValidIsRequiredErrorMessage");
        /// <summary>
        /// The lower-case w makes "SecuritywordHint" a different key from every "SecurityWord..."
        /// one, and the same holds for SecuritywordHintTitle on the next line.
        /// </summary>
        private static string Get_SecuritywordHint() => GetResourceString("SecuritywordHint");
        private static string Get_SecuritywordHintTitle() => GetResourceString("SecuritywordHintTitle");
        private static string Get_SeeMoreResultsText() => GetResourceString("SeeMoreResultsText");
        private static string Get_SeeResults() => GetResourceString("SeeResults");
        /// <summary>
        /// SelectAccountProperCaseTitleKey and SelectAccountTitleKey are two keys. "ProperCase" is
        /// only part of the name: no casing is applied to the returned text.
        /// </summary>
        private static string Get_SelectAccountProperCaseTitleKey() => GetResourceString("SelectAccountProperCaseTitleKey");
        private static string Get_SelectAccountTitleKey() => GetResourceString("SelectAccountTitleKey");
        private static string Get_SelectAccountTypeLabel() => GetResourceString("SelectAccountTypeLabel");
        private static string Get_SelectAccountYouWantFundFrom() => GetResourceString("SelectAccountYouWantFundFrom");
        private static string Get_SelectAccounts() => GetResourceString("SelectAccounts");
        private static string Get_SelectAccountsWantAdd() => GetResourceString("SelectAccountsWantAdd");
        private static string Get_SelectAllAccounts() => GetResourceString("SelectAllAccounts");
        private static string Get_SelectAllAlertsTypesText() => GetResourceString("SelectAllAlertsTypesText");
        private static string Get_SelectAllCategories() => GetResourceString("SelectAllCategories");
        private static string Get_SelectAllGoalsText() => GetResourceString("SelectAllGoalsText");
        private static string Get_SelectDateText() => GetResourceString("SelectDateText");
        private static string Get_SelectDependentsText() => GetResourceString("SelectDependentsText");
        private static string Get_SelectFeatureLaterLabel() => GetResourceString("SelectFeatureLaterLabel");
        private static string Get_SelectFeatureLaterLabelDescription() => GetResourceString("SelectFeatureLaterLabelDescription");
        private static string Get_SelectFormulaText() => GetResourceString("SelectFormulaText");
        private static string Get_SelectMaritalStatusText() => GetResourceString("SelectMaritalStatusText");
        /// <summary>
        /// The trailing digit stays in the key "SelectPhoneCellPhone2" and selects nothing at
        /// runtime.
        /// </summary>
        private static string Get_SelectPhoneCellPhone2() => GetResourceString("SelectPhoneCellPhone2");
        private static string Get_SelectPhoneHomePhone() => GetResourceString("SelectPhoneHomePhone");
        private static string Get_SelectPhoneText() => GetResourceString("SelectPhoneText");
        private static string Get_SelectPhoneWorkPhone() => GetResourceString("SelectPhoneWorkPhone");
        private static string Get_SelectTheAccountText() => GetResourceString("SelectTheAccountText");
        private static string Get_SelectTradingFeatureLabel() => GetResourceString("SelectTradingFeatureLabel");
        private static string Get_SelectYourInvestmentObjectiveText() => GetResourceString("SelectYourInvestmentObjectiveText");
        private static string Get_SelectYourPayoffDate() => GetResourceString("SelectYourPayoffDate");
        /// <summary>
        /// The text is returned exactly as stored. Nothing here passes arguments to string.Format,
        /// so filling any placeholders the text holds is left to the caller.
        /// </summary>
        private static string Get_SelectedAccountsOutOfText() => GetResourceString("SelectedAccountsOutOfText");
        private static string Get_SelectedAlertsOutOfText() => GetResourceString("SelectedAlertsOutOfText");
        private static string Get_SelfDirectedIRAText() => GetResourceString("SelfDirectedIRAText");
        private static string Get_SelfDirectedTrading() => GetResourceString("SelfDirectedTrading");
        private static string Get_SelfDirectedTradingDescriptionText() => GetResourceString("SelfDirectedTradingDescriptionText");
        private static string Get_SelfDirectedTradingHelpCenterMessage() => GetResourceString("SelfDirectedTradingHelpCenterMessage");
        /// <summary>
        /// Message1 and Message2 are independent keys. Reading one never reads the other, and their
        /// order on screen is not set here.
        /// </summary>
        private static string Get_SelfDirectedTradingMessage1() => GetResourceString("SelfDirectedTradingMessage1");
        private static string Get_SelfDirectedTradingMessage2() => GetResourceString("SelfDirectedTradingMessage2");
        private static string Get_SelfDirectedTradingRes() => GetResourceString("SelfDirectedTradingRes");
        private static string Get_SelfDirectedTradingText() => GetResourceString("SelfDirectedTradingText");
        private static string Get_SelfEmployedText() => GetResourceString("SelfEmployedText");
        private static string Get_SelfTradingApplicationLabel() => GetResourceString("SelfTradingApplicationLabel");
        private static string Get_SellPriceText() => GetResourceString("SellPriceText");
        private static string Get_SellText() => GetResourceString("SellText");
        private static string Get_SendCodeToEmailText() => GetResourceString("SendCodeToEmailText");
        private static string Get_SendCodeToPhoneText() => GetResourceString("SendCodeToPhoneText");
        private static string Get_SendMethodText() => GetResourceString("SendMethodText");
        private static string Get_SendNewMessageInquiryText() => GetResourceString("SendNewMessageInquiryText");
        private static string Get_SendUntilTitle() => GetResourceString("SendUntilTitle");
        private static string Get_SentStatusText() => GetResourceString("SentStatusText");
        private static string Get_ServerErrorMessage() => GetResourceString("ServerErrorMessage");
        private static string Get_SetEndTargetConfirmationText() => GetResourceString("SetEndTargetConfirmationText");
        private static string Get_SetUpButtonText() => GetResourceString("SetUpButtonText");
        private static string Get_SetUpCreditScore() => GetResourceString("SetUpCreditScore");
        private static string Get_SetUpEBillAccountsDescription() => GetResourceString("SetUpEBillAccountsDescription");
        private static string Get_SetUpEBillAccountsTitle() => GetResourceString("SetUpEBillAccountsTitle");
        private static string Get_SetUpEBillCommonHeaderError1() => GetResourceString("SetUpEBillCommonHeaderError1");
        private static string Get_SetUpEBillCommonHeaderTitleCredentials() => GetResourceString("SetUpEBillCommonHeaderTitleCredentials");
        private static string Get_SetUpEBillCommonHeaderTitleSetUp() => GetResourceString("SetUpEBillCommonHeaderTitleSetUp");
        private static string Get_SetUpEBillCommonHeaderTitleVerification() => GetResourceString("SetUpEBillCommonHeaderTitleVerification");
        private static string Get_SetUpEBillCommonHeaderTryAgain() => GetResourceString("SetUpEBillCommonHeaderTryAgain");
        private static string Get_SetUpEBillCommonTooltip() => GetResourceString("SetUpEBillCommonTooltip");
        private static string Get_SetUpEBillHowDoesThisWorkDescription() => GetResourceString("SetUpEBillHowDoesThisWorkDescription");
        private static string Get_SetUpEBillHowDoesThisWorkTitle() => GetResourceString("SetUpEBillHowDoesThisWorkTitle");
        private static string Get_SetUpEBillLoginDescription() => GetResourceString("SetUpEBillLoginDescription");
        private static string Get_SetUpEBillLoginTitle() => GetResourceString("SetUpEBillLoginTitle");
        private static string Get_SetUpEBillMFACaptchaDescription() => GetResourceString("SetUpEBillMFACaptchaDescription");
        private static string Get_SetUpEBillMFACaptchaText() => GetResourceString("SetUpEBillMFACaptchaText");
        private static string Get_SetUpEBillMFACaptchaTitle() => GetResourceString("SetUpEBillMFACaptchaTitle");
        /// <summary>
        /// SetUpEBillMFACodeDescription1 and 2, like SetUpEBillMFATitle1 and 2 below, are pairs of
        /// distinct keys, not one entry with a numbered part.
        /// </summary>
        private static string Get_SetUpEBillMFACodeDescription1() => GetResourceString("SetUpEBillMFACodeDescription1");
        private static string Get_SetUpEBillMFACodeDescription2() => GetResourceString("SetUpEBillMFACodeDescription2");
        private static string Get_SetUpEBillMFACodeEmailText() => GetResourceString("SetUpEBillMFACodeEmailText");
        private static string Get_SetUpEBillMFACodePlaceholder() => GetResourceString("SetUpEBillMFACodePlaceholder");
        private static string Get_SetUpEBillMFACodeSMSText() => GetResourceString("SetUpEBillMFACodeSMSText");
        private static string Get_SetUpEBillMFACodeSendButton() => GetResourceString("SetUpEBillMFACodeSendButton");
        private static string Get_SetUpEBillMFACodeSendTo() => GetResourceString("SetUpEBillMFACodeSendTo");
        private static string Get_SetUpEBillMFACodeSubmitButton() => GetResourceString("SetUpEBillMFACodeSubmitButton");
        private static string Get_SetUpEBillMFAHeaderTitle() => GetResourceString("SetUpEBillMFAHeaderTitle");
        private static string Get_SetUpEBillMFASecurityQuestionAnswerText() => GetResourceString("SetUpEBillMFASecurityQuestionAnswerText");
        private static string Get_SetUpEBillMFASecurityQuestionDescription() => GetResourceString("SetUpEBillMFASecurityQuestionDescription");
        private static string Get_SetUpEBillMFATitle1() => GetResourceString("SetUpEBillMFATitle1");
        private static string Get_SetUpEBillMFATitle2() => GetResourceString("SetUpEBillMFATitle2");
        private static string Get_SetUpEBillWebSiteDescription() => GetResourceString("SetUpEBillWebSiteDescription");
        private static string Get_SetUpEBillWebSiteModalDescription() => GetResourceString("SetUpEBillWebSiteModalDescription");
        private static string Get_SetUpEBillWebSiteModalTitle() => GetResourceString("SetUpEBillWebSiteModalTitle");
        private static string Get_SetUpEBillWebSiteTitle() => GetResourceString("SetUpEBillWebSiteTitle");
        private static string Get_SetUpEndTargetSubtext() => GetResourceString("SetUpEndTargetSubtext");
        private static string Get_SetUpEndTargetText() => GetResourceString("SetUpEndTargetText");
        private static string Get_SetUpEndTargetTitle() => GetResourceString("SetUpEndTargetTitle");
        private static string Get_SetUpOneText() => GetResourceString("SetUpOneText");
        private static string Get_SetUpSecurityQuestionsWordText() => GetResourceString("SetUpSecurityQuestionsWordText");
        private static string Get_SetUpTransferText() => GetResourceString("SetUpTransferText");
        private static string Get_SetUpYourSecurityQuestionsText() => GetResourceString("SetUpYourSecurityQuestionsText");
        /// <summary>
        /// SettingsKey, SettingsLabel and SettingsText are three separate entries despite the
        /// shared Settings prefix.
        /// </summary>
        private static string Get_SettingsKey() => GetResourceString("SettingsKey");
        private static string Get_SettingsLabel() => GetResourceString("SettingsLabel");
        private static string Get_SettingsText() => GetResourceString("SettingsText");
        private static string Get_SevenDependentsText() => GetResourceString("SevenDependentsText");
        private static string Get_ShareFriendSubject() => GetResourceString("ShareFriendSubject");
        private static string Get_ShareFriendText() => GetResourceString("ShareFriendText");
        private static string Get_ShareText() => GetResourceString("ShareText");
        private static string Get_SharesOwnedDescription() => GetResourceString("SharesOwnedDescription");
        private static string Get_SharesOwnedText() => GetResourceString("SharesOwnedText");
        private static string Get_SharesText() => GetResourceString("SharesText");
        /// <summary>
        /// SharesTextIV is a separate key from SharesText on the line above; the IV suffix is
        /// matched literally.
        /// </summary>
        private static string Get_SharesTextIV() => GetResourceString("SharesTextIV");
        private static string Get_SheetFormulaSubtitleText() => GetResourceString("SheetFormulaSubtitleText");
        private static string Get_ShowLessText() => GetResourceString("ShowLessText");
        private static string Get_ShowMoreText() => GetResourceString("ShowMoreText");
        /// <summary>
        /// "BioMetrics" keeps its capital M in the key. Under a case-sensitive match,
        /// "SignInPreferencesBiometricsText" would not find this entry.
        /// </summary>
        private static string Get_SignInPreferencesBioMetricsText() => GetResourceString("SignInPreferencesBioMetricsText");
        private static string Get_SignInPreferencesFaceIdSuccessToastText() => GetResourceString("SignInPreferencesFaceIdSuccessToastText");
        private static string Get_SignInPreferencesFaceIdText() => GetResourceString("SignInPreferencesFaceIdText");
        private static string Get_SignInPreferencesPreferedMethodText() => GetResourceString("SignInPreferencesPreferedMethodText");
        private static string Get_SignInPreferencesTitleLabel() => GetResourceString("SignInPreferencesTitleLabel");
        private static string Get_SignInPreferencesTopNoteLabelText() => GetResourceString("SignInPreferencesTopNoteLabelText");
        private static string Get_SignInPreferencesTouchIdConfigMessageText() => GetResourceString("SignInPreferencesTouchIdConfigMessageText");
        private static string Get_SignInPreferencesTouchIdConfigTitleText() => GetResourceString("SignInPreferencesTouchIdConfigTitleText");
        private static string Get_SignInPreferencesTouchIdDeniedText() => GetResourceString("SignInPreferencesTouchIdDeniedText");
        private static string Get_SignInPreferencesTouchIdNoFingerprintText() => GetResourceString("SignInPreferencesTouchIdNoFingerprintText");
        private static string Get_SignInPreferencesTouchIdNoPermissionText() => GetResourceString("SignInPreferencesTouchIdNoPermissionText");
        private static string Get_SignInPreferencesTouchIdSuccessToastText() => GetResourceString("SignInPreferencesTouchIdSuccessToastText");
        private static string Get_SignInPreferencesTouchIdText() => GetResourceString("SignInPreferencesTouchIdText");
        private static string Get_SignInPreferencesTouchIdUnauthorisedText() => GetResourceString("SignInPreferencesTouchIdUnauthorisedText");
        private static string Get_SignInPreferencesTouchIdUnknownText() => GetResourceString("SignInPreferencesTouchIdUnknownText");
        private static string Get_SignInPreferencesTouchNoAPISensorText() => GetResourceString("SignInPreferencesTouchNoAPISensorText");
        /// <summary>
        /// The key is spelled "Vocie" both in the method name and in the string. Only the string
        /// matters for the lookup, and it must equal the stored entry name. The VoiceId getter on
        /// the next line reads its own key, spelled "Voice".
        /// </summary>
        private static string Get_SignInPreferencesVocieIdSuccessToastText() => GetResourceString("SignInPreferencesVocieIdSuccessToastText");
        private static string Get_SignInPreferencesVoiceIdText() => GetResourceString("SignInPreferencesVoiceIdText");
        private static string Get_SignInText() => GetResourceString("SignInText");
        /// <summary>
        /// With a lower-case i in "Signin", this is a different key from the SignInPreferences ones
        /// above.
        /// </summary>
        private static string Get_SigninPreferencesTitle() => GetResourceString("SigninPreferencesTitle");
        private static string Get_SimulateDepositText() => GetResourceString("SimulateDepositText");
        /// <summary>
        /// SimulateaDepositText and SimulateDepositText on the line above differ by one letter and
        /// read two separate entries.
        /// </summary>
        private static string Get_SimulateaDepositText() => GetResourceString("SimulateaDepositText");
        private static string Get_SinceText() => GetResourceString("SinceText");
        private static string Get_SingleFieldDobEntryPlaceholder() => GetResourceString("SingleFieldDobEntryPlaceholder");
        private static string Get_SiteBlockingError() => GetResourceString("SiteBlockingError");
        private static string Get_SiteSessionInvalidated() => GetResourceString("SiteSessionInvalidated");
        private static string Get_SiteUnavailable() => GetResourceString("SiteUnavailable");
        private static string Get_SixDependentsText() => GetResourceString("SixDependentsText");
        private static string Get_SixMonthsText() => GetResourceString("SixMonthsText");
        /// <summary>
        /// Fetched by its word name. The method parses and returns no number, only the stored text.
        /// </summary>
        private static string Get_SixPointNinetyNineText() => GetResourceString("SixPointNinetyNineText");
        /// <summary>
        /// Each Get_ reader has the same shape: a private static method that passes its exact entry
        /// name to GetResourceString.
        /// </summary>
        private static string Get_SkipThetripText() => GetResourceString("SkipThetripText");
    }
}
