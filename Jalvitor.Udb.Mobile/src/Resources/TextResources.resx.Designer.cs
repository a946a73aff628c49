namespace Jalvitor.Udb.Mobile.Resources {
    /// <summary>
    ///    Cấu trúc một lớp ràng buộc cho tài nguyên cục bộ hóa được gõ sâu, v.v.
    /// </summary>
    public sealed partial class TextResources {
        
        public static string SecurityQuestionsInterceptButtonText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsInterceptButtonText();
            }
        }
        
        public static string SecurityQuestionsInterceptSubtitleText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsInterceptSubtitleText();
            }
        }
        
        public static string SecurityQuestionsInterceptTitleText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsInterceptTitleText();
            }
        }
        
        public static string SecurityQuestionsSameAnswerErrorText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsSameAnswerErrorText();
            }
        }
        
        public static string SecurityQuestionsSaveFailureText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsSaveFailureText();
            }
        }
        
        public static string SecurityQuestionsSaveSuccessText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsSaveSuccessText();
            }
        }
        
        public static string SecurityQuestionsTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsTitle();
            }
        }
        
        public static string SecurityQuestionsUnableToLoadText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsUnableToLoadText();
            }
        }
        
        public static string SecurityQuestionsWordText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsWordText();
            }
        }
        
        public static string SecurityQuestionsWordTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionsWordTitle();
            }
        }
        
        public static string SecurityQuestionText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityQuestionText();
            }
        }
        
        public static string SecurityWordCannotBeHintWordErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordCannotBeHintWordErrorMessage();
            }
        }
        
        public static string SecurityWordCharactersLongErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordCharactersLongErrorMessage();
            }
        }
        
        public static string SecurityWordCharactersLongErrorMessage2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordCharactersLongErrorMessage2();
            }
        }
        
        public static string SecurityWordCharactersLongMinErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordCharactersLongMinErrorMessage();
            }
        }
        
        public static string SecuritywordHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecuritywordHint();
            }
        }
        
        public static string SecurityWordHintCharactersLongErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordHintCharactersLongErrorMessage();
            }
        }
        
        public static string SecurityWordHintIsRequiredErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordHintIsRequiredErrorMessage();
            }
        }
        
        public static string SecuritywordHintTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecuritywordHintTitle();
            }
        }
        
        public static string SecurityWordIsRequiredErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordIsRequiredErrorMessage();
            }
        }
        
        public static string SecurityWordOnlyAlphanumericErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordOnlyAlphanumericErrorMessage();
            }
        }
        
        public static string SecurityWordSpecialCharactersErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordSpecialCharactersErrorMessage();
            }
        }
        
        public static string SecurityWordSubTitleLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordSubTitleLabel();
            }
        }
        
        public static string SecurityWordTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordTitle();
            }
        }
        
        public static string SecurityWordTitleLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordTitleLabel();
            }
        }
        
        public static string SecurityWordValidIsRequiredErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SecurityWordValidIsRequiredErrorMessage();
            }
        }
        
        public static string SeeMoreResultsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SeeMoreResultsText();
            }
        }
        
        public static string SeeResults {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SeeResults();
            }
        }
        
        public static string SelectAccountProperCaseTitleKey {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAccountProperCaseTitleKey();
            }
        }
        
        public static string SelectAccounts {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAccounts();
            }
        }
        
        public static string SelectAccountsWantAdd {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAccountsWantAdd();
            }
        }
        
        public static string SelectAccountTitleKey {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAccountTitleKey();
            }
        }
        
        public static string SelectAccountTypeLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAccountTypeLabel();
            }
        }
        
        public static string SelectAccountYouWantFundFrom {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAccountYouWantFundFrom();
            }
        }
        
        public static string SelectAllAccounts {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAllAccounts();
            }
        }
        
        public static string SelectAllAlertsTypesText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAllAlertsTypesText();
            }
        }
        
        public static string SelectAllCategories {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAllCategories();
            }
        }
        
        public static string SelectAllGoalsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectAllGoalsText();
            }
        }
        
        public static string SelectDateText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectDateText();
            }
        }
        
        public static string SelectDependentsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectDependentsText();
            }
        }
        
        public static string SelectedAccountsOutOfText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectedAccountsOutOfText();
            }
        }
        
        public static string SelectedAlertsOutOfText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectedAlertsOutOfText();
            }
        }
        
        public static string SelectFeatureLaterLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectFeatureLaterLabel();
            }
        }
        
        public static string SelectFeatureLaterLabelDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectFeatureLaterLabelDescription();
            }
        }
        
        public static string SelectFormulaText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectFormulaText();
            }
        }
        
        public static string SelectMaritalStatusText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectMaritalStatusText();
            }
        }
        
        public static string SelectPhoneCellPhone2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectPhoneCellPhone2();
            }
        }
        
        public static string SelectPhoneHomePhone {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectPhoneHomePhone();
            }
        }
        
        public static string SelectPhoneText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectPhoneText();
            }
        }
        
        public static string SelectPhoneWorkPhone {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectPhoneWorkPhone();
            }
        }
        
        public static string SelectTheAccountText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectTheAccountText();
            }
        }
        
        public static string SelectTradingFeatureLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectTradingFeatureLabel();
            }
        }
        
        public static string SelectYourInvestmentObjectiveText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectYourInvestmentObjectiveText();
            }
        }
        
        public static string SelectYourPayoffDate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelectYourPayoffDate();
            }
        }
        
        public static string SelfDirectedIRAText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedIRAText();
            }
        }
        
        public static string SelfDirectedTrading {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTrading();
            }
        }
        
        public static string SelfDirectedTradingDescriptionText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTradingDescriptionText();
            }
        }
        
        public static string SelfDirectedTradingHelpCenterMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTradingHelpCenterMessage();
            }
        }
        
        public static string SelfDirectedTradingMessage1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTradingMessage1();
            }
        }
        
        public static string SelfDirectedTradingMessage2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTradingMessage2();
            }
        }
        
        public static string SelfDirectedTradingRes {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTradingRes();
            }
        }
        
        public static string SelfDirectedTradingText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfDirectedTradingText();
            }
        }
        
        public static string SelfEmployedText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfEmployedText();
            }
        }
        
        public static string SelfTradingApplicationLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SelfTradingApplicationLabel();
            }
        }
        
        public static string SellPriceText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SellPriceText();
            }
        }
        
        public static string SellText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SellText();
            }
        }
        
        public static string SendCodeToEmailText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SendCodeToEmailText();
            }
        }
        
        public static string SendCodeToPhoneText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SendCodeToPhoneText();
            }
        }
        
        public static string SendMethodText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SendMethodText();
            }
        }
        
        public static string SendNewMessageInquiryText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SendNewMessageInquiryText();
            }
        }
        
        public static string SendUntilTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SendUntilTitle();
            }
        }
        
        public static string SentStatusText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SentStatusText();
            }
        }
        
        public static string ServerErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_ServerErrorMessage();
            }
        }
        
        public static string SetEndTargetConfirmationText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetEndTargetConfirmationText();
            }
        }
        
        public static string SettingsKey {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SettingsKey();
            }
        }
        
        public static string SettingsLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SettingsLabel();
            }
        }
        
        public static string SettingsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SettingsText();
            }
        }
        
        public static string SetUpButtonText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpButtonText();
            }
        }
        
        public static string SetUpCreditScore {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpCreditScore();
            }
        }
        
        public static string SetUpEBillAccountsDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillAccountsDescription();
            }
        }
        
        public static string SetUpEBillAccountsTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillAccountsTitle();
            }
        }
        
        public static string SetUpEBillCommonHeaderError1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillCommonHeaderError1();
            }
        }
        
        public static string SetUpEBillCommonHeaderTitleCredentials {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillCommonHeaderTitleCredentials();
            }
        }
        
        public static string SetUpEBillCommonHeaderTitleSetUp {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillCommonHeaderTitleSetUp();
            }
        }
        
        public static string SetUpEBillCommonHeaderTitleVerification {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillCommonHeaderTitleVerification();
            }
        }
        
        public static string SetUpEBillCommonHeaderTryAgain {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillCommonHeaderTryAgain();
            }
        }
        
        public static string SetUpEBillCommonTooltip {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillCommonTooltip();
            }
        }
        
        public static string SetUpEBillHowDoesThisWorkDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillHowDoesThisWorkDescription();
            }
        }
        
        public static string SetUpEBillHowDoesThisWorkTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillHowDoesThisWorkTitle();
            }
        }
        
        public static string SetUpEBillLoginDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillLoginDescription();
            }
        }
        
        public static string SetUpEBillLoginTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillLoginTitle();
            }
        }
        
        public static string SetUpEBillMFACaptchaDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACaptchaDescription();
            }
        }
        
        public static string SetUpEBillMFACaptchaText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACaptchaText();
            }
        }
        
        public static string SetUpEBillMFACaptchaTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACaptchaTitle();
            }
        }
        
        public static string SetUpEBillMFACodeDescription1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeDescription1();
            }
        }
        
        public static string SetUpEBillMFACodeDescription2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeDescription2();
            }
        }
        
        public static string SetUpEBillMFACodeEmailText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeEmailText();
            }
        }
        
        public static string SetUpEBillMFACodePlaceholder {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodePlaceholder();
            }
        }
        
        public static string SetUpEBillMFACodeSendButton {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeSendButton();
            }
        }
        
        public static string SetUpEBillMFACodeSendTo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeSendTo();
            }
        }
        
        public static string SetUpEBillMFACodeSMSText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeSMSText();
            }
        }
        
        public static string SetUpEBillMFACodeSubmitButton {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFACodeSubmitButton();
            }
        }
        
        public static string SetUpEBillMFAHeaderTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFAHeaderTitle();
            }
        }
        
        public static string SetUpEBillMFASecurityQuestionAnswerText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFASecurityQuestionAnswerText();
            }
        }
        
        public static string SetUpEBillMFASecurityQuestionDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFASecurityQuestionDescription();
            }
        }
        
        public static string SetUpEBillMFATitle1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFATitle1();
            }
        }
        
        public static string SetUpEBillMFATitle2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillMFATitle2();
            }
        }
        
        public static string SetUpEBillWebSiteDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillWebSiteDescription();
            }
        }
        
        public static string SetUpEBillWebSiteModalDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillWebSiteModalDescription();
            }
        }
        
        public static string SetUpEBillWebSiteModalTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillWebSiteModalTitle();
            }
        }
        
        public static string SetUpEBillWebSiteTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEBillWebSiteTitle();
            }
        }
        
        public static string SetUpEndTargetSubtext {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEndTargetSubtext();
            }
        }
        
        public static string SetUpEndTargetText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEndTargetText();
            }
        }
        
        public static string SetUpEndTargetTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpEndTargetTitle();
            }
        }
        
        public static string SetUpOneText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpOneText();
            }
        }
        
        public static string SetUpSecurityQuestionsWordText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpSecurityQuestionsWordText();
            }
        }
        
        public static string SetUpTransferText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpTransferText();
            }
        }
        
        public static string SetUpYourSecurityQuestionsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SetUpYourSecurityQuestionsText();
            }
        }
        
        public static string SevenDependentsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SevenDependentsText();
            }
        }
        
        public static string ShareFriendSubject {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_ShareFriendSubject();
            }
        }
        
        public static string ShareFriendText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_ShareFriendText();
            }
        }
        
        public static string SharesOwnedDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SharesOwnedDescription();
            }
        }
        
        public static string SharesOwnedText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SharesOwnedText();
            }
        }
        
        public static string SharesText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SharesText();
            }
        }
        
        public static string SharesTextIV {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SharesTextIV();
            }
        }
        
        public static string ShareText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_ShareText();
            }
        }
        
        public static string SheetFormulaSubtitleText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SheetFormulaSubtitleText();
            }
        }
        
        public static string ShowLessText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_ShowLessText();
            }
        }
        
        public static string ShowMoreText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_ShowMoreText();
            }
        }
        
        public static string SignInPreferencesBioMetricsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesBioMetricsText();
            }
        }
        
        public static string SignInPreferencesFaceIdSuccessToastText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesFaceIdSuccessToastText();
            }
        }
        
        public static string SignInPreferencesFaceIdText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesFaceIdText();
            }
        }
        
        public static string SignInPreferencesPreferedMethodText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesPreferedMethodText();
            }
        }
        
        public static string SigninPreferencesTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SigninPreferencesTitle();
            }
        }
        
        public static string SignInPreferencesTitleLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTitleLabel();
            }
        }
        
        public static string SignInPreferencesTopNoteLabelText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTopNoteLabelText();
            }
        }
        
        public static string SignInPreferencesTouchIdConfigMessageText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdConfigMessageText();
            }
        }
        
        public static string SignInPreferencesTouchIdConfigTitleText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdConfigTitleText();
            }
        }
        
        public static string SignInPreferencesTouchIdDeniedText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdDeniedText();
            }
        }
        
        public static string SignInPreferencesTouchIdNoFingerprintText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdNoFingerprintText();
            }
        }
        
        public static string SignInPreferencesTouchIdNoPermissionText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdNoPermissionText();
            }
        }
        
        public static string SignInPreferencesTouchIdSuccessToastText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdSuccessToastText();
            }
        }
        
        public static string SignInPreferencesTouchIdText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdText();
            }
        }
        
        public static string SignInPreferencesTouchIdUnauthorisedText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdUnauthorisedText();
            }
        }
        
        public static string SignInPreferencesTouchIdUnknownText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchIdUnknownText();
            }
        }
        
        public static string SignInPreferencesTouchNoAPISensorText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesTouchNoAPISensorText();
            }
        }
        
        public static string SignInPreferencesVocieIdSuccessToastText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesVocieIdSuccessToastText();
            }
        }
        
        public static string SignInPreferencesVoiceIdText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInPreferencesVoiceIdText();
            }
        }
        
        public static string SignInText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SignInText();
            }
        }
        
        public static string SimulateaDepositText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SimulateaDepositText();
            }
        }
        
        public static string SimulateDepositText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SimulateDepositText();
            }
        }
        
        public static string SinceText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SinceText();
            }
        }
        
        public static string SingleFieldDobEntryPlaceholder {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SingleFieldDobEntryPlaceholder();
            }
        }
        
        public static string SiteBlockingError {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SiteBlockingError();
            }
        }
        
        public static string SiteSessionInvalidated {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SiteSessionInvalidated();
            }
        }
        
        public static string SiteUnavailable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SiteUnavailable();
            }
        }
        
        public static string SixDependentsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SixDependentsText();
            }
        }
        
        public static string SixMonthsText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SixMonthsText();
            }
        }
        
        public static string SixPointNinetyNineText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SixPointNinetyNineText();
            }
        }
        
        public static string SkipThetripText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SkipThetripText();
            }
        }
        
        public static string SMSActivationDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SMSActivationDescription();
            }
        }
        
        public static string SMSActivationOtpCodeSendText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SMSActivationOtpCodeSendText();
            }
        }
        
        public static string SMSActivationSuccess {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SMSActivationSuccess();
            }
        }
        
        public static string SMSActivationTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SMSActivationTitle();
            }
        }
        
        public static string SMSAlertText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return Get_SMSAlertText();
            }
        }
    }
}
