namespace Jalvitor.Udb.Mobile.Resources
{
    using System.Runtime.CompilerServices;

    internal sealed partial class AutomationIdResources
    {
        /// <summary> Looks up a localized string similar to SpendingCategoriesImage. </summary> 
        internal static string SpendingCategoriesImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCategoriesImage"; }
        /// <summary> Looks up a localized string similar to SpendingCategoriesName. </summary> 
        internal static string SpendingCategoriesNameAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCategoriesName"; }
        /// <summary> Looks up a localized string similar to SpendingCategoriesNoAccountActivity. </summary> 
        internal static string SpendingCategoriesNoAccountActivityAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCategoriesNoAccountActivity"; }
        /// <summary> Looks up a localized string similar to SpendingCategoryLabel. </summary> 
        internal static string SpendingCategoryLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCategoryLabel"; }
        /// <summary> Looks up a localized string similar to SpendingChartAllCategories. </summary> 
        internal static string SpendingChartAllCategoriesAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartAllCategories"; }
        /// <summary> Looks up a localized string similar to SpendingChartAmount. </summary> 
        internal static string SpendingChartAmountAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartAmount"; }
        /// <summary> Looks up a localized string similar to SpendingChartCategory. </summary> 
        internal static string SpendingChartCategoryAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartCategory"; }
        /// <summary> Looks up a localized string similar to SpendingChartControl. </summary> 
        internal static string SpendingChartControlAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartControl"; }
        /// <summary> Looks up a localized string similar to SpendingChartDollar. </summary> 
        internal static string SpendingChartDollarAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartDollar"; }
        /// <summary> Looks up a localized string similar to SpendingChartDoughnut. </summary> 
        internal static string SpendingChartDoughnutAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartDoughnut"; }
        /// <summary> Looks up a localized string similar to SpendingChartEllipse. </summary> 
        internal static string SpendingChartEllipseAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartEllipse"; }
        /// <summary> Looks up a localized string similar to SpendingChartEmptyButton. </summary> 
        internal static string SpendingChartEmptyButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartEmptyButton"; }
        /// <summary> Looks up a localized string similar to SpendingChartEmptyDollar. </summary> 
        internal static string SpendingChartEmptyDollarAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartEmptyDollar"; }
        /// <summary> Looks up a localized string similar to SpendingChartFillButton. </summary> 
        internal static string SpendingChartFillButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartFillButton"; }
        /// <summary> Looks up a localized string similar to SpendingChartPercentage. </summary> 
        internal static string SpendingChartPercentageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartPercentage"; }
        /// <summary> Looks up a localized string similar to SpendingChartPercentageCategory. </summary> 
        internal static string SpendingChartPercentageCategoryAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartPercentageCategory"; }
        /// <summary> Looks up a localized string similar to SpendingChartTimePeriod. </summary> 
        internal static string SpendingChartTimePeriodAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartTimePeriod"; }
        /// <summary> Looks up a localized string similar to SpendingChartTotalAmount. </summary> 
        internal static string SpendingChartTotalAmountAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingChartTotalAmount"; }
        /// <summary> Looks up a localized string similar to SpendingCheckingImage. </summary> 
        internal static string SpendingCheckingImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCheckingImage"; }
        /// <summary> Looks up a localized string similar to SpendingCheckingLabel. </summary> 
        internal static string SpendingCheckingLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCheckingLabel"; }
        /// <summary> Looks up a localized string similar to SpendingCloseIcon. </summary> 
        internal static string SpendingCloseIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCloseIcon"; }
        /// <summary> Looks up a localized string similar to SpendingCreditCardsImage. </summary> 
        internal static string SpendingCreditCardsImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCreditCardsImage"; }
        /// <summary> Looks up a localized string similar to SpendingCreditCardsLabel. </summary> 
        internal static string SpendingCreditCardsLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingCreditCardsLabel"; }
        /// <summary> Looks up a localized string similar to SpendingDescriptionLabel. </summary> 
        internal static string SpendingDescriptionLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDescriptionLabel"; }
        /// <summary> Looks up a localized string similar to SpendingDetailGridView. </summary> 
        internal static string SpendingDetailGridViewAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDetailGridView"; }
        /// <summary> Looks up a localized string similar to SpendingDetailLabel. </summary> 
        internal static string SpendingDetailLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDetailLabel"; }
        /// <summary> Looks up a localized string similar to SpendingDetailRefreshView. </summary> 
        internal static string SpendingDetailRefreshViewAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDetailRefreshView"; }
        /// <summary> Looks up a localized string similar to SpendingDetailScrollView. </summary> 
        internal static string SpendingDetailScrollViewAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDetailScrollView"; }
        /// <summary> Looks up a localized string similar to SpendingDetailStackLayout. </summary> 
        internal static string SpendingDetailStackLayoutAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDetailStackLayout"; }
        /// <summary> Looks up a localized string similar to SpendingDetailTitleLabel. </summary> 
        internal static string SpendingDetailTitleLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDetailTitleLabel"; }
        /// <summary> Looks up a localized string similar to SpendingDialogLabel. </summary> 
        internal static string SpendingDialogLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingDialogLabel"; }
        /// <summary> Looks up a localized string similar to SpendingFilterResultButton. </summary> 
        internal static string SpendingFilterResultButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingFilterResultButton"; }
        /// <summary> Looks up a localized string similar to SpendingLinkAccountButton. </summary> 
        internal static string SpendingLinkAccountButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingLinkAccountButton"; }
        /// <summary> Looks up a localized string similar to SpendingTitleBack. </summary> 
        internal static string SpendingTitleBackAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingTitleBack"; }
        /// <summary> Looks up a localized string similar to SpendingTitleFilter. </summary> 
        internal static string SpendingTitleFilterAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingTitleFilter"; }
        /// <summary> Looks up a localized string similar to SpendingTitleLabel. </summary> 
        internal static string SpendingTitleLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendingTitleLabel"; }
        /// <summary> Looks up a localized string similar to SpendYearEntry. </summary> 
        internal static string SpendYearEntryAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendYearEntry"; }
        /// <summary> Looks up a localized string similar to SpendYearErrorLabel. </summary> 
        internal static string SpendYearErrorLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpendYearErrorLabel"; }
        /// <summary> Looks up a localized string similar to SpenYearInputField. </summary> 
        internal static string SpenYearInputFieldAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SpenYearInputField"; }
        /// <summary> Looks up a localized string similar to SSecurityworaveButton. </summary> 
        internal static string SSecurityworaveButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SSecurityworaveButton"; }
        /// <summary> Looks up a localized string similar to SSNLast4Digits. </summary> 
        internal static string SSNLast4DigitsAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SSNLast4Digits"; }
        /// <summary> Looks up a localized string similar to SSNNumber. </summary> 
        internal static string SSNNumberAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SSNNumber"; }
        /// <summary> Looks up a localized string similar to State. </summary> 
        internal static string StateAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "State"; }
        /// <summary> Looks up a localized string similar to StateItemsList. </summary> 
        internal static string StateItemsListAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StateItemsList"; }
        /// <summary> Looks up a localized string similar to StatementDocumentItemList. </summary> 
        internal static string StatementDocumentItemList { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementDocumentItemList"; }
        /// <summary> Looks up a localized string similar to StatementDocumentItemListId|{0}. </summary> 
        internal static string StatementDocumentItemListId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementDocumentItemListId|{0}"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsAccountNumber. </summary> 
        internal static string StatementsAndDocumentsAccountNumberAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsAccountNumber"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsAutomationId. </summary> 
        internal static string StatementsAndDocumentsAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsAutomationId"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsDocDate. </summary> 
        internal static string StatementsAndDocumentsDocDateAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsDocDate"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsDocumentType. </summary> 
        internal static string StatementsAndDocumentsDocumentTypeAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsDocumentType"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsGroupHeader. </summary> 
        internal static string StatementsAndDocumentsGroupHeaderAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsGroupHeader"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsIcon. </summary> 
        internal static string StatementsAndDocumentsIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsIcon"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsNoData. </summary> 
        internal static string StatementsAndDocumentsNoDataAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsNoData"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsOpenIcon. </summary> 
        internal static string StatementsAndDocumentsOpenIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsOpenIcon"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsShareIcon. </summary> 
        internal static string StatementsAndDocumentsShareIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsShareIcon"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsTitle. </summary> 
        internal static string StatementsAndDocumentsTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsTitle"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsTitleLine1. </summary> 
        internal static string StatementsAndDocumentsTitleLine1AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsTitleLine1"; }
        /// <summary> Looks up a localized string similar to StatementsAndDocumentsTitleLine2. </summary> 
        internal static string StatementsAndDocumentsTitleLine2AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndDocumentsTitleLine2"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsChevron. </summary> 
        internal static string StatementsAndTaxDocumentsChevronAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsChevron"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsDescription. </summary> 
        internal static string StatementsAndTaxDocumentsDescriptionAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsDescription"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsTimePeriodLast12Month. </summary> 
        internal static string StatementsAndTaxDocumentsTimePeriodLast12Month { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsTimePeriodLast12Month"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsTimePeriodLast3Month. </summary> 
        internal static string StatementsAndTaxDocumentsTimePeriodLast3Month { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsTimePeriodLast3Month"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsTimePeriodLastMonth. </summary> 
        internal static string StatementsAndTaxDocumentsTimePeriodLastMonth { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsTimePeriodLastMonth"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsTimePeriodThisMonth. </summary> 
        internal static string StatementsAndTaxDocumentsTimePeriodThisMonth { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsTimePeriodThisMonth"; }
        /// <summary> Looks up a localized string similar to StatementsAndTaxDocumentsTitle. </summary> 
        internal static string StatementsAndTaxDocumentsTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsAndTaxDocumentsTitle"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFilters. </summary> 
        internal static string StatementsDocumentsFiltersAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFilters"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFilterSort. </summary> 
        internal static string StatementsDocumentsFilterSortAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFilterSort"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersSeeResults. </summary> 
        internal static string StatementsDocumentsFiltersSeeResultsAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersSeeResults"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersTypeAccount. </summary> 
        internal static string StatementsDocumentsFiltersTypeAccountAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersTypeAccount"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersTypeAccountHeader. </summary> 
        internal static string StatementsDocumentsFiltersTypeAccountHeaderAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersTypeAccountHeader"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersTypeDocumentTypeBody. </summary> 
        internal static string StatementsDocumentsFiltersTypeDocumentTypeBodyAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersTypeDocumentTypeBody"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersTypeDocumentTypeHeader. </summary> 
        internal static string StatementsDocumentsFiltersTypeDocumentTypeHeaderAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersTypeDocumentTypeHeader"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersTypeTimePeriodBody. </summary> 
        internal static string StatementsDocumentsFiltersTypeTimePeriodBodyAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersTypeTimePeriodBody"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFiltersTypeTimePeriodHeader. </summary> 
        internal static string StatementsDocumentsFiltersTypeTimePeriodHeaderAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFiltersTypeTimePeriodHeader"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsFilterTitle. </summary> 
        internal static string StatementsDocumentsFilterTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsFilterTitle"; }
        /// <summary> Looks up a localized string similar to StatementsDocumentsSortTitle. </summary> 
        internal static string StatementsDocumentsSortTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatementsDocumentsSortTitle"; }
        /// <summary> Looks up a localized string similar to StateTaxesValue. </summary> 
        internal static string StateTaxesValueAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StateTaxesValue"; }
        /// <summary> Looks up a localized string similar to StatisticsCollapseButton. </summary> 
        internal static string StatisticsCollapseButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsCollapseButton"; }
        /// <summary> Looks up a localized string similar to StatisticsImage. </summary> 
        internal static string StatisticsImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsImage"; }
        /// <summary> Looks up a localized string similar to StatisticsInformationForStock. </summary> 
        internal static string StatisticsInformationForStockAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsInformationForStock"; }
        /// <summary> Looks up a localized string similar to StatisticsItem10. </summary> 
        internal static string StatisticsItem10AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem10"; }
        /// <summary> Looks up a localized string similar to StatisticsItem1. </summary> 
        internal static string StatisticsItem1AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem1"; }
        /// <summary> Looks up a localized string similar to StatisticsItem2. </summary> 
        internal static string StatisticsItem2AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem2"; }
        /// <summary> Looks up a localized string similar to StatisticsItem3. </summary> 
        internal static string StatisticsItem3AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem3"; }
        /// <summary> Looks up a localized string similar to StatisticsItem4. </summary> 
        internal static string StatisticsItem4AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem4"; }
        /// <summary> Looks up a localized string similar to StatisticsItem5. </summary> 
        internal static string StatisticsItem5AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem5"; }
        /// <summary> Looks up a localized string similar to StatisticsItem6. </summary> 
        internal static string StatisticsItem6AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem6"; }
        /// <summary> Looks up a localized string similar to StatisticsItem7. </summary> 
        internal static string StatisticsItem7AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem7"; }
        /// <summary> Looks up a localized string similar to StatisticsItem8. </summary> 
        internal static string StatisticsItem8AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem8"; }
        /// <summary> Looks up a localized string similar to StatisticsItem9. </summary> 
        internal static string StatisticsItem9AutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsItem9"; }
        /// <summary> Looks up a localized string similar to StatisticsText. </summary> 
        internal static string StatisticsTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StatisticsText"; }
        /// <summary> Looks up a localized string similar to StockAmount. </summary> 
        internal static string StockAmountAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StockAmount"; }
        /// <summary> Looks up a localized string similar to StockChartFromLabel. </summary> 
        internal static string StockChartFromLabelAutomationID { [MethodImpl(MethodImplOptions.NoInlining)] get => "StockChartFromLabel"; }
        /// <summary> Looks up a localized string similar to StockChartToLabel. </summary> 
        internal static string StockChartToLabelAutomationID { [MethodImpl(MethodImplOptions.NoInlining)] get => "StockChartToLabel"; }
        /// <summary> Looks up a localized string similar to StockPageTitleLabel. </summary> 
        internal static string StockPageTitleLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StockPageTitleLabel"; }
        /// <summary> Looks up a localized string similar to StocksAmountText. </summary> 
        internal static string StocksAmountTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StocksAmountText"; }
        /// <summary> Looks up a localized string similar to StocksText. </summary> 
        internal static string StocksTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StocksText"; }
        /// <summary> Looks up a localized string similar to StockText. </summary> 
        internal static string StockTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StockText"; }
        /// <summary> Looks up a localized string similar to StopBillPayLabel. </summary> 
        internal static string StopBillPayLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StopBillPayLabel"; }
        /// <summary> Looks up a localized string similar to StopPaymentOnACheckChevron. </summary> 
        internal static string StopPaymentOnACheckChevronAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StopPaymentOnACheckChevron"; }
        /// <summary> Looks up a localized string similar to StopPaymentOnACheckTitle. </summary> 
        internal static string StopPaymentOnACheckTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StopPaymentOnACheckTitle"; }
        /// <summary> Looks up a localized string similar to StreetAddress. </summary> 
        internal static string StreetAddressAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "StreetAddress"; }
        /// <summary> Looks up a localized string similar to SubmitDepositButton. </summary> 
        internal static string SubmitDepositButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SubmitDepositButton"; }
        /// <summary> Looks up a localized string similar to SubmitDisputeTransactionButton. </summary> 
        internal static string SubmitDisputeTransactionButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SubmitDisputeTransactionButton"; }
        /// <summary> Looks up a localized string similar to SuccessAnimation. </summary> 
        internal static string SuccessAnimationAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SuccessAnimation"; }
        /// <summary> Looks up a localized string similar to SuccessAnimationTitle. </summary> 
        internal static string SuccessAnimationTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SuccessAnimationTitle"; }
        /// <summary> Looks up a localized string similar to SuccessRetryButton. </summary> 
        internal static string SuccessRetryButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SuccessRetryButton"; }
        /// <summary> Looks up a localized string similar to SuccessScreenImage. </summary> 
        internal static string SuccessScreenImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SuccessScreenImage"; }
        /// <summary> Looks up a localized string similar to SuccessScreenSubTitleLabel. </summary> 
        internal static string SuccessScreenSubTitleLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SuccessScreenSubTitleLabel"; }
        /// <summary> Looks up a localized string similar to SuccessScreenTitleLabel. </summary> 
        internal static string SuccessScreenTitleLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SuccessScreenTitleLabel"; }
        /// <summary> Looks up a localized string similar to SunIcon. </summary> 
        internal static string SunIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SunIcon"; }
        /// <summary> Looks up a localized string similar to SWWSomethingWentWrong. </summary> 
        internal static string SWWSomethingWentWrongAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SWWSomethingWentWrong"; }
        /// <summary> Looks up a localized string similar to SWWSomethingWentWrongImage. </summary> 
        internal static string SWWSomethingWentWrongImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "SWWSomethingWentWrongImage"; }
        /// <summary> Looks up a localized string similar to T3MoneyBagImage. </summary> 
        internal static string T3MoneyBagImageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "T3MoneyBagImage"; }
        /// <summary> Looks up a localized string similar to TaxBracket. </summary> 
        internal static string TaxBracketAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TaxBracket"; }
        /// <summary> Looks up a localized string similar to TaxBracketTitle. </summary> 
        internal static string TaxBracketTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TaxBracketTitle"; }
        /// <summary> Looks up a localized string similar to TaxFormDocumentItemList. </summary> 
        internal static string TaxFormDocumentItemList { [MethodImpl(MethodImplOptions.NoInlining)] get => "TaxFormDocumentItemList"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionCheckboxContainer. </summary> 
        internal static string TermsAndConditionCheckboxContainerAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionCheckboxContainer"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionCheckboxIcon. </summary> 
        internal static string TermsAndConditionCheckboxIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionCheckboxIcon"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionFirstText. </summary> 
        internal static string TermsAndConditionFirstTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionFirstText"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionHyperLink. </summary> 
        internal static string TermsAndConditionHyperLinkAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionHyperLink"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionSecondText. </summary> 
        internal static string TermsAndConditionSecondTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionSecondText"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionsHeadingText. </summary> 
        internal static string TermsAndConditionsHeadingTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionsHeadingText"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionsSubHeadingText. </summary> 
        internal static string TermsAndConditionsSubHeadingTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionsSubHeadingText"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionsSubTitleText. </summary> 
        internal static string TermsAndConditionsSubTitleTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionsSubTitleText"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionTextContainer. </summary> 
        internal static string TermsAndConditionTextContainerAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionTextContainer"; }
        /// <summary> Looks up a localized string similar to TermsAndConditionTitleText. </summary> 
        internal static string TermsAndConditionTitleTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TermsAndConditionTitleText"; }
        /// <summary> Looks up a localized string similar to TertiaryButtonDialog. </summary> 
        internal static string TertiaryButtonDialogAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TertiaryButtonDialog"; }
        /// <summary> Looks up a localized string similar to TextIndicator. </summary> 
        internal static string TextIndicatorAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TextIndicator"; }
        /// <summary> Looks up a localized string similar to TimeFilled. </summary> 
        internal static string TimeFilledAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TimeFilled"; }
        /// <summary> Looks up a localized string similar to TimeHorizonTitle. </summary> 
        internal static string TimeHorizonTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TimeHorizonTitle"; }
        /// <summary> Looks up a localized string similar to TitleCaptchaLabel. </summary> 
        internal static string TitleCaptchaLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TitleCaptchaLabel"; }
        /// <summary> Looks up a localized string similar to TitleInstitutions. </summary> 
        internal static string TitleInstitutionsAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TitleInstitutions"; }
        /// <summary> Looks up a localized string similar to TitleLabel. </summary> 
        internal static string TitleLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TitleLabel"; }
        /// <summary> Looks up a localized string similar to TitleLabelDialog. </summary> 
        internal static string TitleLabelDialogAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TitleLabelDialog"; }
        /// <summary> Looks up a localized string similar to TitleSettings. </summary> 
        internal static string TitleSettingsAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TitleSettings"; }
        /// <summary> Looks up a localized string similar to TodaysHighText. </summary> 
        internal static string TodaysHighTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TodaysHighText"; }
        /// <summary> Looks up a localized string similar to TodaysHighTitle. </summary> 
        internal static string TodaysHighTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TodaysHighTitle"; }
        /// <summary> Looks up a localized string similar to TodaysLowText. </summary> 
        internal static string TodaysLowTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TodaysLowText"; }
        /// <summary> Looks up a localized string similar to TodaysLowTitle. </summary> 
        internal static string TodaysLowTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TodaysLowTitle"; }
        /// <summary> Looks up a localized string similar to TooltipButton. </summary> 
        internal static string TooltipButtonAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TooltipButton"; }
        /// <summary> Looks up a localized string similar to TooltipInfoHelpIcon. </summary> 
        internal static string TooltipInfoHelpIconAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TooltipInfoHelpIcon"; }
        /// <summary> Looks up a localized string similar to TooltipInfoText. </summary> 
        internal static string TooltipInfoTextAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TooltipInfoText"; }
        /// <summary> Looks up a localized string similar to TooltipTextBeneficiary. </summary> 
        internal static string TooltipTextBeneficiaryAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TooltipTextBeneficiary"; }
        /// <summary> Looks up a localized string similar to TopExpensesLabel. </summary> 
        internal static string TopExpensesLabelAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TopExpensesLabel"; }
        /// <summary> Looks up a localized string similar to TopExpensesList. </summary> 
        internal static string TopExpensesListAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TopExpensesList"; }
        /// <summary> Looks up a localized string similar to TotalAmountAccount. </summary> 
        internal static string TotalAmountAccountAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalAmountAccount"; }
        /// <summary> Looks up a localized string similar to TotalBuyPrice. </summary> 
        internal static string TotalBuyPriceAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalBuyPrice"; }
        /// <summary> Looks up a localized string similar to TotalCost. </summary> 
        internal static string TotalCostAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalCost"; }
        /// <summary> Looks up a localized string similar to TotalNetWorth. </summary> 
        internal static string TotalNetWorthAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalNetWorth"; }
        /// <summary> Looks up a localized string similar to TotalNetWorthTitle. </summary> 
        internal static string TotalNetWorthTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalNetWorthTitle"; }
        /// <summary> Looks up a localized string similar to TotalValue. </summary> 
        internal static string TotalValueAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalValue"; }
        /// <summary> Looks up a localized string similar to TotalValueTitle. </summary> 
        internal static string TotalValueTitleAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TotalValueTitle"; }
        /// <summary> Looks up a localized string similar to TrackYourDeposit. </summary> 
        internal static string TrackYourDepositAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TrackYourDeposit"; }
        /// <summary> Looks up a localized string similar to TraddingAccountTypePageFooter. </summary> 
        internal static string TraddingAccountTypePageFooterAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TraddingAccountTypePageFooter"; }
        /// <summary> Looks up a localized string similar to TradingAccountTypePage. </summary> 
        internal static string TradingAccountTypePageAutomationId { [MethodImpl(MethodImplOptions.NoInlining)] get => "TradingAccountTypePage"; }
    }
}
