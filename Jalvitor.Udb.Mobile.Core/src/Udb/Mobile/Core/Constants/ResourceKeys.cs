/*
 * Holds the intercept screens' text resource names as string constants, nested one level down in
 * Keys, so callers write ResourceKeys.Keys.Name. Every constant is set with nameof, so its value
 * is exactly its own identifier, and a resource entry spelled any other way cannot be reached
 * through these. Nothing here reads a resource itself; the constants only carry the names.
 */
namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The names of the text resources the intercept screens read through the resource manager (GetKey).
    /// </summary>
    public static class ResourceKeys
    {
        /// <summary>
        /// All twenty-five names live in this nested class, since the outer class has no members of
        /// its own.
        /// </summary>
        public static class Keys
        {
            /// <summary>
            /// With nameof, renaming any constant below also changes the key string it yields. The
            /// matching resource entry must then be renamed with it, or the lookup no longer finds
            /// that entry.
            /// </summary>
            public const string A11yLabelRequiredActionAddressLabel = nameof(A11yLabelRequiredActionAddressLabel);
            public const string ButtonLabel_EveryThingCorrect = nameof(ButtonLabel_EveryThingCorrect);
            public const string Jalvitor_Button_RemindMeLater = nameof(Jalvitor_Button_RemindMeLater);
            public const string Pages_Intercepts_PersonalInfoIntercept_A11y_Title = nameof(Pages_Intercepts_PersonalInfoIntercept_A11y_Title);
            public const string Pages_Intercepts_PersonalInfoIntercept_A11y_UpdatePhoneHint = nameof(Pages_Intercepts_PersonalInfoIntercept_A11y_UpdatePhoneHint);
            public const string Pages_Intercepts_PersonalInfoIntercept_Label = nameof(Pages_Intercepts_PersonalInfoIntercept_Label);
            public const string Pages_Intercepts_PersonalInfoIntercept_Occupation_Label = nameof(Pages_Intercepts_PersonalInfoIntercept_Occupation_Label);
            /// <summary>
            /// A name such as this one is kept as it stands, because the key is the identifier
            /// character for character.
            /// </summary>
            public const string Pages_Settings_Sublabel_88 = nameof(Pages_Settings_Sublabel_88);
            public const string UpdateAddressTitle = nameof(UpdateAddressTitle);
            public const string UpdatePrimaryEmailTitle = nameof(UpdatePrimaryEmailTitle);
            public const string UpdatePrimaryPhoneContactInformationTitle = nameof(UpdatePrimaryPhoneContactInformationTitle);
            public const string A11yLabelRequiredActionAccountNameLabel = nameof(A11yLabelRequiredActionAccountNameLabel);
            public const string A11yLabelRequiredActionCloseLabel = nameof(A11yLabelRequiredActionCloseLabel);
            public const string A11yLabelRequiredActionRemindMeLaterLabel = nameof(A11yLabelRequiredActionRemindMeLaterLabel);
            public const string A11yLabelRequiredActionVerifyMicrodepositLabel = nameof(A11yLabelRequiredActionVerifyMicrodepositLabel);
            public const string HomeController_MicroVerifyAlertDescription = nameof(HomeController_MicroVerifyAlertDescription);
            public const string HomeController_MicroVerifyAlertTitle = nameof(HomeController_MicroVerifyAlertTitle);
            public const string Jalvitor_Header_Errors_Generic_SystemError = nameof(Jalvitor_Header_Errors_Generic_SystemError);
            public const string NotificationModal_MicroDepositsInterceptSuccessMessage = nameof(NotificationModal_MicroDepositsInterceptSuccessMessage);
            public const string Pages_Intercepts_MicrodepositsIntercept_AccountNicknameLbl = nameof(Pages_Intercepts_MicrodepositsIntercept_AccountNicknameLbl);
            public const string Pages_Intercepts_SecurityQuestionsIntercept_NoticeDescription = nameof(Pages_Intercepts_SecurityQuestionsIntercept_NoticeDescription);
            public const string Pages_Login_Div_1_3 = nameof(Pages_Login_Div_1_3);
            public const string ProfilesPersonalInformationMemberNameLabel = nameof(ProfilesPersonalInformationMemberNameLabel);
            /// <summary>
            /// A long name is kept whole, so this constant's value is the full string
            /// Pages_Accounts_Account_Activity_InterceptorReactivateAccounts_AccountName, every
            /// underscore included.
            /// </summary>
            public const string Pages_Accounts_Account_Activity_InterceptorReactivateAccounts_AccountName = nameof(Pages_Accounts_Account_Activity_InterceptorReactivateAccounts_AccountName);
            public const string Pages_Accounts_Account_Activity_DetailsReactivateAccounts = nameof(Pages_Accounts_Account_Activity_DetailsReactivateAccounts);
        }
    }
}
