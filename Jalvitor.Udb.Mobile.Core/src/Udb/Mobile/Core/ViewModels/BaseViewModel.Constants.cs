namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The keys and names the view models share: application properties, analytics events,
        /// preference and cache keys, navigation parameters and environments.
        /// </summary>
        public static partial class Constants
        {
            /// <summary>
            /// Whether this is a pre-production build: the environment picker and the cached
            /// banners are offered only there. Set UDB_PRE_PRODUCTION=true to turn it on.
            /// </summary>
            public static bool IsPreProduction => string.Equals(System.Environment.GetEnvironmentVariable("UDB_PRE_PRODUCTION"), "true", System.StringComparison.OrdinalIgnoreCase);

            /// <summary>
            /// The profile the mobile bank sends in its headers.
            /// </summary>
            public const string MobileBankProfile = "MobileBanking";

            /// <summary>
            /// The bank's customer support line the login page calls (a number of the fictional range).
            /// </summary>
            public const string SupportPhoneNumber = "555-0100";

            /// <summary>The member solutions centre the past-due loan and call overlays dial: the support line.</summary>
            public const string CalltheJalvitorMemberSolutionsCenterPhonenumber = SupportPhoneNumber;

            /// <summary>The call overlay's button texts: entry names of the text store.</summary>
            public const string CallPhoneOverlay_Call_Button = nameof(CallPhoneOverlay_Call_Button);
            public const string CallPhoneOverlay_Cancel_Button = nameof(CallPhoneOverlay_Cancel_Button);

            public static class Application
            {
                public const string UdbUser = nameof(UdbUser);
                public const string LoginAuthType = nameof(LoginAuthType);
                public const string UserIdentifier = nameof(UserIdentifier);
            }

            /// <summary>
            /// The recipient flows' navigation parameters and their values.
            /// </summary>
            public const string RecipientFlowType = nameof(RecipientFlowType);
            public const string PayeeFlowType = nameof(PayeeFlowType);
            public const string BillFlowType = nameof(BillFlowType);
            public const string CheckFlowType = nameof(CheckFlowType);
            public const string MobilePhone = nameof(MobilePhone);

            public static class Event
            {
                public const string Login = "login";
                public const string Uat = "uat";
            }

            public static class Common
            {
                /// <summary>The managed portfolio formula sheet's analytics names.</summary>
                public const string FORMULA_MANAGED_PORTFOLIO = nameof(FORMULA_MANAGED_PORTFOLIO);
                public const string ACTIVITY = nameof(ACTIVITY);
                public const string UNABLE_TO_LOAD_KEY = nameof(UNABLE_TO_LOAD_KEY);
                public const string APP_EXCEPTION_KEY = nameof(APP_EXCEPTION_KEY);
                public const string Username = "username";
                public const string IsBiometrics = "is_biometrics";
                public const string LoginType = "login_type";
                public const string LastEmail = nameof(LastEmail);
                public const string UdbVersionClient = nameof(UdbVersionClient);
                /// <summary>The separator of a value's parts ("kind:number").</summary>
                public const string COLON = ":";
            }

            public static class Cache
            {
                public const string MaintenanceAlertMessage = nameof(MaintenanceAlertMessage);
                public const string LockAcountAlertMessage = nameof(LockAcountAlertMessage);
            }

            public static class NavigationParameters
            {
                /// <summary>
                /// Handed to the login page when the user signed out.
                /// </summary>
                public sealed class LogOut
                {
                }
            }

            public static class Environment
            {
                public const string Udb = nameof(Udb);
            }

            public static class ForgotUsername
            {
                /// <summary>
                /// An email address, as the portal checks it.
                /// </summary>
                public const string EMAIL_REGEX = Jalvitor.Financial.Portal.Api.Core.Domain.Constants.EmailPattern;
            }
        }
    }
}
