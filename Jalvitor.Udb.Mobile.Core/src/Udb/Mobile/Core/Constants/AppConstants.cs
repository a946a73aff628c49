namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The app's shared constant values: message names, keys and routes, each named after its use.
    /// Files of the app name it by its short name (AppConstantsAlias.cs). A file in a
    /// Jalvitor.Udb.Mobile.Core.* namespace sees the namespace Jalvitor.Udb.Mobile.Core.AppConstants
    /// (SpendingConstants, ...) first under that name, so it names this class through an alias
    /// inside its namespace.
    /// </summary>
    public static partial class AppConstants
    {
        /// <summary>
        /// MessagingCenter message sent once the signed-in customer's personal information has been
        /// fetched again.
        /// </summary>
        public const string UpdatePersonalInformationData = nameof(UpdatePersonalInformationData);

        /// <summary>
        /// MessagingCenter message sent once an alert has been deleted.
        /// </summary>
        public const string AlertDeleted = nameof(AlertDeleted);

        /// <summary>
        /// The Shell route back to the previous page.
        /// </summary>
        public const string BackRoute = "..";

        /// <summary>
        /// The e-mail type code of the customer's primary e-mail, as the profile service's e-mail
        /// list names it.
        /// </summary>
        public const string PrimaryEmailTypeCode = "Primary";

        /// <summary>
        /// The e-mail type code of the customer's alternate e-mail.
        /// </summary>
        public const string AlternateEmailTypeCode = "Alternate";

        /// <summary>
        /// The phone type codes of the customer's mobile and work phones.
        /// </summary>
        public const string PhoneTypeCellular = "Cellular";
        public const string PhoneTypeWork = "Work";

        #region Navigation query keys (each named after the value it carries)

        public const string IsGoalAmountValid = nameof(IsGoalAmountValid);
        public const string IsMonthsToGoalValid = nameof(IsMonthsToGoalValid);
        public const string IsPreviusButtonVisible = nameof(IsPreviusButtonVisible);
        public const string PortfolioObj = nameof(PortfolioObj);
        public const string GoalOverview = nameof(GoalOverview);
        public const string IsEnableSkip = nameof(IsEnableSkip);
        public const string ProductType = nameof(ProductType);
        public const string FeatureSelected = nameof(FeatureSelected);
        public const string IsEditWorkFlow = nameof(IsEditWorkFlow);
        public const string Account = nameof(Account);
        public const string RIAOrganization = nameof(RIAOrganization);
        public const string FromRIAFirmContactsPage = nameof(FromRIAFirmContactsPage);
        public const string FromRIAFirmFooter = nameof(FromRIAFirmFooter);
        public const string Page = nameof(Page);
        public const string BankNameKey = nameof(BankNameKey);

        #endregion

        #region Event handler keys

        public const string ActionButtonClickedEventHandler = nameof(ActionButtonClickedEventHandler);
        public const string ReturnClickedEventHandler = nameof(ReturnClickedEventHandler);

        #endregion

        #region Goal projection chart intervals

        public const int ONE_MONTH = 1;
        public const int THREE_MONTHS = 3;
        public const int THIRTY_YEARS = 30;

        #endregion
    }
}
