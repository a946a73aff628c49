namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The enrollment forms' field errors, read by entry name from the app's text store.
            /// </summary>
            public static string ErrorMsgMustNotBeEmpty => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(ErrorMsgMustNotBeEmpty)];
            public static string ValidNameLength => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(ValidNameLength)];
            public static string ValidEmailAddress => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(ValidEmailAddress)];
            public static string ValidPhoneNumber => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(ValidPhoneNumber)];

            /// <summary>The possessive ending put after a name in a title.</summary>
            public const string Apostrophe = "'s";

            /// <summary>
            /// The joint applicant screen's check boxes: the authority over the account still valid, and
            /// how the joint applicant is related to the primary one.
            /// </summary>
            public const string StillValid = nameof(StillValid);
            public const string Spouse = nameof(Spouse);
            public const string ParentOrLegalGuardian = nameof(ParentOrLegalGuardian);
            public const string BusinessPartner = nameof(BusinessPartner);
            public const string Other = nameof(Other);
        }
    }
}
