using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static class ApplicationConstants
    {
        /// <summary>Image of an account that is linked from another bank.</summary>
        public const string IconAccountLink = "ic_account_link";

        /// <summary>The messages telling the studies and credit score screens a credit score enrolment was made; the text a simulated enrolment event is sent as.</summary>
        public const string MessagingCenterStudies = nameof(MessagingCenterStudies);
        public const string MessagingCenterCreditScore = nameof(MessagingCenterCreditScore);
        public const string MagnifiedTesting = nameof(MagnifiedTesting);

        /// <summary>Text keys and the cache key of the enrollment's welcome step.</summary>
        public const string DeveloperPopupErrorMessageKey = nameof(DeveloperPopupErrorMessageKey);
        public const string JalvitorApplicationException = nameof(JalvitorApplicationException);
        public const string JalvitorApplicationErrorMessage = nameof(JalvitorApplicationErrorMessage);
        public const string ClientApplicationId = nameof(ClientApplicationId);

        /// <summary>Image of a bank that has no logo of its own.</summary>
        public const string IconStandardBank = IconConstants.Bank;

        /// <summary>The roles a customer holds on an account.</summary>
        public enum UserRolesString
        {
            Owner
        }

        /// <summary>The query keys of the app's pages.</summary>
        public static class MobilePages
        {
            public static class QueryParameters
            {
                public const string SelectedAccountNumberKey = nameof(SelectedAccountNumberKey);
                public const string StatementDocTypeKey = nameof(StatementDocTypeKey);
            }
        }

        /// <summary>The events the app tracks.</summary>
        public static class AnalyticsEvents
        {
            public const string ErrorOccured = nameof(ErrorOccured);
        }
    }
}
