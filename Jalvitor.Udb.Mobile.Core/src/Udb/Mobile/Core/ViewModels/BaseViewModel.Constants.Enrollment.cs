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

            /// <summary>
            /// The messages the enrollment's screens send one another.
            /// </summary>
            public static class MessageEvents
            {
                /// <summary>The trading financial information passed its check: it is to be read again.</summary>
                public const string GetEnrollmentTradingFinancialInformation = nameof(GetEnrollmentTradingFinancialInformation);
            }

            /// <summary>
            /// The keys the enrollment keeps its values under in the preferences.
            /// </summary>
            public static class StorageString
            {
                /// <summary>The trading application's id (a Guid) of the trading account type chosen.</summary>
                public const string TradingGuidTradingAccountTypeKeyName = nameof(TradingGuidTradingAccountTypeKeyName);
            }
        }
    }
}
