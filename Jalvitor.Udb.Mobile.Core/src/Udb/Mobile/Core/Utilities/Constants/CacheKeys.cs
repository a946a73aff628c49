/*
 * Names the entries the app keeps in its cache, as strings other code uses to store and fetch
 * them. Most are constants, while the static string fields have no initializer and so are null
 * until assigned. Values containing {0} are composite format strings:
 * string.Format(CreditScoreCheckKey, "42") yields "42_CreditScoreCheckKey", so each value given
 * gets its own entry. Plain keys name one entry shared by every caller. Constant values are copied
 * into calling assemblies at compile time, so callers in other assemblies keep an old value until
 * rebuilt.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static class CacheKeys
    {
        /// <summary>The id of the application the enrollment works on.</summary>
        public const string ApplicationIdKey = nameof(ApplicationIdKey);
        /// <summary>
        /// Unlike the constants, these fields can be assigned at run time. Until then each is null,
        /// so a lookup made with one beforehand passes null as the key.
        /// </summary>
        public static string PlanPlaceholdersKey;
        public static string HomePlaceholdersKey;
        public static string NetWorthTransactionsKey;
        public static string NetWorthAccountsKey;
        public static string NetWorthGroupedAccountsKey;
        public static string PlanBorrowingPlaceholdersKey;
        /// <summary>
        /// These two follow the service-and-method form joined by an underscore, the same form
        /// GetPlanAccountsKey's value uses.
        /// </summary>
        public static string UdbPfmService_GetNetworth;
        public static string UdbPfmService_GetBorrowingNetworth;

        /// <summary>
        /// As a format string this must go through string.Format with at least one argument.
        /// Formatting it with none throws FormatException, and using it unformatted leaves the
        /// literal {0} in the key.
        /// </summary>
        public const string GetCategoriesKey = "{0}_GetCategories";

        /// <summary>
        /// Same value as ScheduledTransfersKey further down, so the two names read and write one
        /// cache entry.
        /// </summary>
        public const string ScheduledTransfersDetailsKey = "ScheduledTransfersKey";
        /// <summary>
        /// The five credit score keys all start with "{0}_CreditScore" but end differently, so
        /// formatted with the same value they stay distinct, e.g. "42_CreditScoreTileKey" against
        /// "42_CreditScoreSummaryKey".
        /// </summary>
        public const string CreditScoreCheckKey = "{0}_CreditScoreCheckKey";
        public const string CreditScoreTileKey = "{0}_CreditScoreTileKey";
        public const string CreditScoreTradeLinesKey = "{0}_CreditScoreTradeLinesKey";
        public const string CreditScoreSummaryKey = "{0}_CreditScoreSummaryKey";
        public const string CreditScoresKey = "{0}_CreditScoreScoresKey";

        public const string InvestAccountKey = "InvestAccount";

        /// <summary>
        /// There is no placeholder here, unlike the enrollment keys below, so every caller shares
        /// the single "UdbAccountService_GetPlanAccounts" entry.
        /// </summary>
        public const string GetPlanAccountsKey = "UdbAccountService_GetPlanAccounts";
        /// <summary>
        /// Formatted with "42", this and EnrollInvestmentProfileKey give
        /// "42_EnrollInvestmentProfileLocalKey" and "42_EnrollInvestmentProfile". The second is a
        /// prefix of the first, so only exact matching keeps them apart.
        /// </summary>
        public const string EnrollInvestmentProfileLocalKey = "{0}_EnrollInvestmentProfileLocalKey";
        public const string EnrollApplicationStatus = "{0}_EnrollApplicationStatus";
        public const string CountriesKey = "{0}_CountriesKey";
        public const string USStatesKey = "{0}_USStatesKey";
        public const string EmployAddress = "{0}_EmployAddress";
        public const string MailingAddress = "{0}_MailingAddress";
        public const string HomeAddress = "{0}_HomeAddress";
        public const string CompanyTitles = "{0}_CompanyTitles";
        public const string OccupationDetails = "{0}_OccupationDetails";
        public const string PersonalAffiliations = "{0}_PersonalAffiliations";

        /// <summary>
        /// From here to EnrollGetSaveFinancialInfoKey the values spell a service and method rather
        /// than the constant's own name. For example, EnrollHomeAddressDetailsKey holds
        /// "{0}_EnrollAddressService_AddUpdateHomeAddress", so find these entries by value, not by
        /// name.
        /// </summary>
        public const string EnrollHomeAddressDetailsKey = "{0}_EnrollAddressService_AddUpdateHomeAddress";
        public const string EnrollMailingAddressDetailsKey = "{0}_EnrollAddressService_AddUpdateMailingAddress";
        public const string GetEnrollCurrentApplicationKey = "{0}_EnrollApplicationService_GetCurrentApplication";
        public const string GetEnrollCurrentApplicantKey = "{0}_EnrollApplicantService_GetApplicant";
        public const string GetEnrollWorkflowKey = "{0}_EnrollWorkflowService_GetByApplicationId";
        public const string GetTradingFeature = "{0}_GetTradingFeature";
        public const string GetStatesDetaialsKey = "{0}_EnrollCommonService_GetStates";
        public const string EnrollGetSaveFinancialInfoKey = "{0}_EnrollTradingService_Get";

        //banking
        public const string TransferOnlyAccountsKey = "TransferOnlyAccounts";
        /// <summary>
        /// The value "BankAccounts" differs from the constant's name, as with TopBillersKey and
        /// BorrowAccountKey below.
        /// </summary>
        public const string BankAccountKey = "BankAccounts";

        //Home Page Accounts
        public const string HomeInfo = "HomeInfo";
        /// <summary>
        /// The value "HomeInfo" on the line above is a prefix of this value and the next three, so
        /// a prefix test against it also matches all four.
        /// </summary>
        public const string HomeInfoBank = "HomeInfoBank";
        public const string HomeInfoBorrow = "HomeInfoBorrow";
        public const string HomeInfoInvest = "HomeInfoInvest";
        public const string HomeInfoPfmNetworth = "HomeInfoPfmNetworth";

        public const string GetAllDiscloudeAgreementsKey = "{0}_EnrollDisclosureDocumentService_GetDetailDisclosures";

        //Borrow
        public const string BorrowAccountKey = "BorrowAccounts";
        public const string BorrowPaymentFrequencyKey = "BorrowPaymentFrequency";
        public const string BorrowPaymentHolidaysKey = "BorrowPaymentHolidays";

        //Add Organization
        public const string DocumentRequestKey = "{0}_EnrollApplicationService_DocumentRequest";

        //invest
        public const string InvestUberTileKey = "InvestUberTileKey";
        /// <summary>
        /// The value is "InterceptsKey", without the All, so searching stored keys for the
        /// constant's name will not find this entry.
        /// </summary>
        public const string AllInterceptsKey = "InterceptsKey";

        public const string IndividualStockKey = "IndividualStocKey";

        //bill pay
        public const string RecipientsKey = "RecipientsKey";
        public const string TopBillersKey = "TopBillers";

        /// <summary>
        /// The four recipient keys have no placeholder, so as written each names a single entry
        /// rather than one per recipient.
        /// </summary>
        public const string RecipientScheduledPaymentsKey = "RecipientScheduledPayments";
        public const string RecipientPaymentHistoryKey = "RecipientPaymentHistory";
        public const string RecipientEBillHistoryKey = "RecipientEBillHistory";
        public const string RecipientEBillDueSoonKey = "RecipientEBillDueSoon";

        public const string ScheduledTransfersKey = "ScheduledTransfersKey";
        public const string ScheduledTransfersForBorrowKey = "ScheduledTransfersForBorrowKey";

        public const string TransactionsKey = "TransactionsKey";
        public const string TransactionsInternalsKey = "TransactionsInternalsKey";
        public const string TransactionsAggregatedKey = "TransactionsAggregatedKey";
        public const string TransactionsCategoriesKey = "TransactionsCategoriesKey";

        public const string AccountDetailsKey = "AccountDetailsKey";
        public const string AccountDetailsListKey = "AccountDetailsListKey";
        public const string AccountDetailsRewardsInfoKey = "AccountDetailsRewardsInfoKey";
        public const string LoanStatusCardKey = "LoanStatusCardKey";
        public const string DebitCardsKey = "DebitCardsKey";

        /// <summary>
        /// This mirrors EnrollApplicationStatus but has "Account" in its value, so for the same
        /// formatted value the two never collide.
        /// </summary>
        public const string EnrollApplicationAccountStatus = "{0}_EnrollApplicationAccountStatus";

        public const string SdtAccountDetailsKey = "SdtAccountDetailsKey";
        public const string SdtCompanyDetailsKey = "SdtCompanyDetailsKey";

        public const string UserSpendingAccounts = "UserSpendingAccounts";
        public const string SpendingAccountsKey = "SpendingAccountsKey";

        public const string SdtOrdersKey = "SdtOrdersKey";
        public const string SdtSymbolDetailsKey = "SdtSymbolDetailsKey";
        public const string SdtScheduledTransfersKey = "SdtScheduledTransfersKey";
        public const string SdtSymbolDetailsMutualFundKey = "SdtSymbolDetailsMutualFundKey";

        public const string AuthenticatedMemberKey = "AuthenticatedMemberKey";

        public const string SdtStatementsDocumentsKey = "SdtStatementsDocumentsKey";

        public const string BuySellConfirmationKey = "BuySellConfirmationKey";

        public const string BuySellReviewKey = "BuySellReviewKey";

        public const string MPGoalsDetailsKey = "MPGoalsDetailsKey";

        /// <summary>
        /// The value "UdbTransactionsKey" matches neither TransactionsKey nor
        /// SavingInvestTransactionsKey, so it names an entry of its own.
        /// </summary>
        public const string UdbInvestTransactionKey = "UdbTransactionsKey";

        public const string MPOverviewChartKey = "MPOverviewChartKey";

        public const string DocumentsKey = "DocumentsKey";

        public const string BuySellMutualFundReviewKey = "BuySellMutualFundReviewKey";

        public const string PortfolioHolidaysKey = "PortfolioHolidaysKey";


        public const string MPStatementsDocumentsKey = "MPStatementsDocumentsKey";

        public const string MilestonePositionsKey = "MilestonePositionsKey";

        public const string MPGoalTransactionsKey = "MPGoalTransactionsKey";

        public const string MPGoalPastPerformanceGraphKey = "MPGoalPastPerformanceGraphKey";

        public const string MPPositionsKey = "MPPositionsKey";

        public const string MPMilestoneForecastGraphInfoKey = "MPMilestoneForecastGraphInfoKey";

        public const string MPGoalScheduledTransfersKey = "MPGoalScheduledTransfersKey";

        public const string MPPositionRiskScoreKey = "MPPositionRiskScoreKey";

        public const string MPIsEditWorkFlowKey = "MPIsEditWorkFlowKey";

        public const string MPSelectedLargeSubGoalKey = "MPSelectedLargeSubGoalKey";

        /// <summary>
        /// The value "StatementsDocumentsResponseKey" differs from StatementsDocumentsKey two lines
        /// down, so the two constants name separate entries.
        /// </summary>
        public const string GetStatementsDocumentsResponseKey = "StatementsDocumentsResponseKey";

        public const string StatementsDocumentsKey = "StatementsDocumentsKey";

        // Join Now Agreements & Disclosures
        public const string SummaryDetailDisclosuresKey = "{0}_SummaryDetailDisclosuresKey";
        public const string GetEcmDisclosureDocumentByDisclosureKey = "{0}_GetEcmDisclosureDocumentByDisclosureKey";

        /// <summary>
        /// EnrollCurrentPageKey and EnrollCurrentWorkFlowPageKey hold different text (the value
        /// spells Workflow with a lowercase f). Formatted with the same value, they still give two
        /// separate entries.
        /// </summary>
        public const string EnrollCurrentPageKey = "{0}_EnrollCurrentPageKey";
        public const string EnrollCurrentWorkFlowPageKey = "{0}_EnrollCurrentWorkflowPageKey";
        public const string EnrollCashSweepProgramKey = "{0}_EnrollCashSweepProgramKey";
        /// <summary>
        /// The cash sweep keys differ only in their endings (Key, EditKey, EditMode), so each
        /// formatted key is distinct for a given value.
        /// </summary>
        public const string EnrollCashSweepProgramEditKey = "{0}_EnrollCashSweepProgramEditKey";
        public const string EnrollCashSweepProgramEditMode = "{0}_EnrollCashSweepProgramEditMode";
        public const string SDTSelectedFeatureKey = "SDTSelectedFeatureKey";
        public const string EnrollClearCacheDifferentUser = "EnrollClearCacheDifferentUser";
        public const string InvestRecurringDepositKey = "InvestRecurringDepositKey";
        public const string MPRecommendedAutoDepositKey = "MPRecommendedAutoDepositKey";
        public const string SDTScheduledTransferSearchKey = "SDTScheduledTransferSearchKey";

        public const string GoalWorkflowLocalKey = "{0}_GoalWorkflowLocalKey";
        public const string RiskQuestionAnswerLocalKey = "{0}_RiskQuestionAnswerLocalKey";
        /// <summary>
        /// Formatted with "42", this and MPSelectedSubGoalValue give "42_MPSelectedSubGoalKey" and
        /// "42_MPSelectedSubGoalValue", which are two separate entries.
        /// </summary>
        public const string MPSelectedSubGoalKey = "{0}_MPSelectedSubGoalKey";
        public const string MPSelectedSubGoalValue = "{0}_MPSelectedSubGoalValue";

        public const string MessageCenterKey = "MessageCenterKey";
        public const string MessageSupportCenterKey = "MessageSupportCenterKey";
        public const string MessageCenterMessageKey = "MessageCenterMessageKey";

        public const string MessageCenterCacheKey = "MessageCenterCacheKey";

        /// <summary>
        /// This is a static field, not a constant, so it is null until assigned, like
        /// RiskQuestionLastIndex and UserContactIdKey below.
        /// </summary>
        public static string UserNameKey;
        public const string AssetAllocationCollectionLocalKey = "{0}_AssetAllocationCollectionLocalKey";

        public static string RiskQuestionLastIndex;

        public const string LoanPaymentDueKey = "LoanPaymentDueKey";

        public const string MPMilestoneDetailsKey = "MPMilestoneDetailsKey";
        public const string SwitchSumaryKey = "SwitchSumaryKey";

        public const string PreviousPageKey = "PreviousPageKey";

        //UpdatePersonalInformation
        public const string PersonalInfoParentKey = "PersonalInfoParentKey";
        public const string PersonalInfoLandingPageKey = "PersonalInfoLandingPageKey";

        /// <summary>
        /// The update keys are fixed strings. UpdateEmploymentInformation alone has no Key ending
        /// in either its name or its value.
        /// </summary>
        public const string UpdatePrimaryPhoneKey = "UpdatePrimaryPhoneKey";
        public const string UpdatePhoneNumberKey = "UpdatePhoneNumberKey";
        public const string UpdateAddressAssociationKey = "UpdateAddressAssociationKey";
        public const string UpdateDOBKey = "UpdateDOBKey";

        public const string UpdateFinancialInformationKey = "UpdateFinancialInformationKey";
        public const string UpdateEmploymentInformation = "UpdateEmploymentInformation";

        //Transfer 
        public const string BorrowFromAccountKey = "BorrowFromAccounts";


        /// <summary>
        /// Each alert key takes {0}, giving one entry per formatted value, e.g.
        /// "42_GetAlertHistoryKey".
        /// </summary>
        public const string GetAlertHistoryKey = "{0}_GetAlertHistoryKey";
        public const string GetAlertsAccountsKey = "{0}_GetAlertsAccountsKey";
        public const string GetAddAlertKey = "{0}_GetAddAlertKey";
        public const string GetAlertTypesKey = "{0}_GetAlertTypesKey";
        public const string GetManageAlertsKey = "{0}_GetManageAlertsKey";

        public const string MPUserFormulasKey = "MPUserFormulasKey";

        public const string GetCreditScoreChangeStatusKey = "{0}_GetCreditScoreChangeStatusKey";

        public const string GetStatementsDocumentsAccountsKey = "{0}_GetStatementsDocumentsAccountsKey";

        public const string SdtPortfolioActivityKey = "SdtPortfolioActivityKey";

        public const string FeatureFlagsKey = "FeatureFlagsKey";

        public const string SettingsKey = "SettingsKey";

        public const string UdbTermsAndConditionsKey = "UdbTermsAndConditionsKey";

        public const string PlanSpendingTileKey = "PlanSpendingTileKey";

        /// <summary>
        /// BaAccountsKey and BoAccountsKey differ by one letter in both name and value, and they
        /// name separate entries.
        /// </summary>
        public const string BaAccountsKey = "BaAccountsKey";
        public const string BoAccountsKey = "BoAccountsKey";

        public const string UserAuthInfoKey = "UserAuthInfoKey";

        public const string GetUdbUserAsync = "{0}_GetUdbUserAsync";
        public const string GetCustomerDetailsAsync = "{0}_GetCustomerDetailsAsync";

        public const string GoalInvestmentProfileLocalKey = "{0}_GoalInvestmentProfileLocalKey";

        /// <summary>
        /// The value spells a service and method, like the enrollment service keys above, rather
        /// than the constant's name.
        /// </summary>
        public const string UpdateEnrollVestingKey = "{0}_EnrollVestingTypeService_AddVestingType";

        public const string EnrollInvestmentProfileKey = "{0}_EnrollInvestmentProfile";

        public const string DirectDepositSwitchDetailsKey = "DirectDepositSwitchDetailsKey";

        public const string CheckDepositAccountsKey = "CheckDepositAccountsKey";

        public const string UnreadMessageCountKey = "UnreadMessageCountKey";

        public const string GetAllApplicationKey = "GetAllApplicationKey";

        public const string MessageLandingKey = "MessageLandingKey";

        public const string SavingInvestAccountsKey = "SavingInvestAccountsKey";
        public const string SavingInvestGroupedAccountsKey = "SavingInvestGroupedAccountsKey";
        public const string SavingInvestTransactionsKey = "SavingInvestTransactionsKey";
        public const string SavingInvestNetworthChartKey = "SavingInvestNetworthChartKey";
        /// <summary>
        /// This follows the "{0}_EnrollAddressService_AddUpdate" form of the home and mailing
        /// address keys, so a formatted value gives a third, separate address entry.
        /// </summary>
        public const string EnrollOtherAddressDetailsKey = "{0}_EnrollAddressService_AddUpdateOtherAddress";

        public const string CDSelectedAccountTypeKey = "CDSelectedAccountTypeKey";
        public const string CDSelectedAccountServiceKey = "CDSelectedAccountServiceKey";

        public static string UserContactIdKey;

        //Marketing
        public const string UTMCodesKey = "UTMCodesKey";
        public const string UTMCodesToAppendKey = "UTMCodesToAppendKey";

        public const string AllAccountsKey = "AllAccountsKey";

        public const string CDPrimaryProductCode = "CDPrimaryProductCode";
        /// <summary>The enrollment's workflow step as last recorded, and whether its last step was left by going back.</summary>
        public const string UPDATE_ENROLLMENT_PROCESS = nameof(UPDATE_ENROLLMENT_PROCESS);
        /// <summary>
        /// nameof makes each value equal its own name. Renaming either constant therefore changes
        /// the stored key, and entries kept under the old text are no longer found.
        /// </summary>
        public const string IS_BACK_NAVIGATION = nameof(IS_BACK_NAVIGATION);

        // RIA
        public const string RIADocuments = "RIADocuments";
        public const string RIATaxForms = "RIATaxForms";
        public const string RiaAccountTotalValueKey = "RiaAccountTotalValueKey";
        public const string RiaAvailableCashKey = "RiaAvailableCashKey";
        public const string RiaOrganizationNameKey = "RiaOrganizationNameKey";

        /// <summary>
        /// The value carries a Ria prefix that GetModelsSummaryKey's value lacks.
        /// </summary>
        public const string GetHoldingsSummaryKey = "RiaGetHoldingsSummaryKey";
        public const string GetModelsSummaryKey = "GetModelsSummaryKey";

        /// <summary>
        /// The value is "HoldingOptionSelected", without the Key ending that ModelOptionSelectedKey
        /// keeps in its value.
        /// </summary>
        public const string HoldingOptionSelectedKey = "HoldingOptionSelected";
        public const string ModelOptionSelectedKey = "ModelOptionSelectedKey";

        public const string IsExpandedModelButtonKey = "IsExpandedModelButtonKey";
        public const string IsExpandedHoldingButtonKey = "IsExpandedHoldingButtonKey";

        public const string GetPortfolioAllocationKey = "GetPortfolioAllocationKey";

        public const string GetAccountAuthorizations = "GetAccountAuthorizations";

        /// <summary>
        /// OrganizationKey and RIAOrganization are different strings and name different entries.
        /// </summary>
        public const string OrganizationKey = "OrganizationKey";
        public const string DetailsAccountTabKey = "DetailsAccountTabKey";

        public const string RIAOrganization = "RIAOrganization";

        public const string GetBalancesKey = "GetBalancesKey";
        public const string UserContactFirms = "UserContactFirms";
        public const string RIAAccounts = "RIAAccounts";
        /// <summary>The name the RIA home hands its total value tile the account's balances under.</summary>
        public const string RIAHomeBalancesCacheId = "RIAHomeBalancesCacheId";

        public const string AgreementsKey = "AgreementsKey";

        public const string UrlsKey = "UrlsKey";

        public const string GetAccountPeopleKey = "GetAccountPeopleKey";


        public const string LoggedIdUser = "LoggedIdUser";
        /// <summary>
        /// The tab bar keys end with an underscore and contain no {0}, so string.Format with any
        /// arguments returns them unchanged.
        /// </summary>
        public const string CustomTabBarHomeKey_ = "CustomTabBarHomeKey_";
        public const string CustomTabBarBankKey_ = "CustomTabBarBankKey_";
        public const string CustomTabBarBorrowKey_ = "CustomTabBarBorrowKey_";
        public const string CustomTabBarInvestKey_ = "CustomTabBarInvestKey_";
        public const string CustomTabBarDefaultKey_ = "CustomTabBarDefaultKey_";
    }
}
