#pragma warning disable 1591

namespace Jalvitor.Udb.Mobile.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public sealed partial class TextResources {
        
        /// <summary>
        ///   Looks up the localized string shown when SMS deactivation succeeds.
        /// </summary>
        public static string SMSDeactivationSuccess {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SMSDeactivationSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized label for the social security card document type.
        /// </summary>
        public static string SocialSecurityCardLabelType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SocialSecurityCardLabelType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized label for the social security number.
        /// </summary>
        public static string SocialSecurityNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SocialSecurityNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized "sort by" label.
        /// </summary>
        public static string SortbyText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SortbyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized name of the state of South Carolina.
        /// </summary>
        public static string SouthCarolinaText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SouthCarolinaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to South Dakota.
        /// </summary>
        public static string SouthDakotaText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SouthDakotaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please only use letters, numbers, and spaces.
        /// </summary>
        public static string SpecialCharactersNotAllowedErrorPlaceholder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecialCharactersNotAllowedErrorPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chances are your money is a mess! Get all your spending in one place and track your spending to see where you are spending too much.
        /// </summary>
        public static string SpeedThisProcessVariasInstitution {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpeedThisProcessVariasInstitution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depending on your {0} account type, your spending is automatically categorized. As you make transactions, we’ll categorize them or you can manually edit, change or rename them. Recategorize your transactions for more accurate results.
        /// </summary>
        public static string SpendingDescriptionLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depending on your {0} account type, your spending is automatically categorized. As you make transactions, we’ll categorize them or you can manually edit, change or rename them. Recategorize your transactions for more accurate results.
        /// </summary>
        public static string SpendingDescriptionLabelWithAccounts {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingDescriptionLabelWithAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spending detail.
        /// </summary>
        public static string SpendingDetailTitleLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingDetailTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link your checking accounts to see a summary of your spending.
        /// </summary>
        public static string SpendingNoAccountsChecking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingNoAccountsChecking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link your eligible credit card accounts to see a summary of your spending and to track your money.
        /// </summary>
        public static string SpendingNoAccountsCreditCards {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingNoAccountsCreditCards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link accounts.
        /// </summary>
        public static string SpendingNoAccountsLinkAccount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingNoAccountsLinkAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You need to link your accounts to track your spending and plan for the future. If you don’t have a checking account with us, we recommend opening one and link it to your external accounts.
        /// </summary>
        public static string SpendingNoAccountsRecommendAccounts {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingNoAccountsRecommendAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have no accounts connected.
        /// </summary>
        public static string SpendingNoAccountsTitleLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingNoAccountsTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link accounts.
        /// </summary>
        public static string SpendingTitleLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link accounts to start tracking your money...
        /// </summary>
        public static string SpendingTrackYourMoney {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendingTrackYourMoney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a desired spending.
        /// </summary>
        public static string SpendYearErroPlaceholder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendYearErroPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter up to 7 digits for a desired spending..
        /// </summary>
        public static string SpendYearMoreThen9999999ErroPlaceholder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendYearMoreThen9999999ErroPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a number greater then 0.
        /// </summary>
        public static string SpendYearZeroErroPlaceholder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpendYearZeroErroPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spouse.
        /// </summary>
        public static string SpouseText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpouseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a 9-digit Social Security Number.
        /// </summary>
        public static string SSNInputErrorText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SSNInputErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 4 digits of SSN.
        /// </summary>
        public static string SSNLast4DigitsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SSNLast4DigitsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSN(Last 4 Digits)*.
        /// </summary>
        public static string SSNLast4Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SSNLast4Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a SSN.
        /// </summary>
        public static string SSNRequiredFieldError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SSNRequiredFieldError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is your state income tax.
        /// </summary>
        public static string StateIncomeTaxText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateIncomeTaxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State income tax.
        /// </summary>
        public static string StateIncomeTaxTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateIncomeTaxTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter state.
        /// </summary>
        public static string StateInputErrorText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateInputErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Family.
        /// </summary>
        public static string StatementFamilyText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementFamilyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency.
        /// </summary>
        public static string StatementFrequencyText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementFrequencyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Here is a list of all of your statements and disclosures that are now available in Electronic Delivery format.
        /// <para>Would you like to Not Receive all future disclosures via U.S. Mail? These disclosures have now been placed in Electronic Delivery format. At any time, the use may contact the Online Banking Department to request paper copies of disclosures be sent via regular U.S. Maid for no charge.</para>.
        /// </summary>
        public static string StatementsAndDocumentsBodyKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsBodyKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements &amp; Disclosures.
        /// </summary>
        public static string StatementsAndDocumentsKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements &amp; Documents.
        /// </summary>
        public static string StatementsAndDocumentsLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} out of {1} selected.
        /// </summary>
        public static string StatementsAndDocumentsLineLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsLineLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No available data we accrue billing cycle or each quarter.
        /// </summary>
        public static string StatementsAndDocumentsNoDataText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsNoDataText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Available Documents.
        /// </summary>
        public static string StatementsAndDocumentsNoFiltersDataText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsNoFiltersDataText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements &amp; disclosures.
        /// </summary>
        public static string StatementsAndDocumentsTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements and Documents.
        /// </summary>
        public static string StatementsAndDocumentsTitlePortraitLine1Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsTitlePortraitLine1Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to.
        /// </summary>
        public static string StatementsAndDocumentsTitlePortraitLine2Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsTitlePortraitLine2Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements and Disclosures.
        /// </summary>
        public static string StatementsAndDocumentsTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndDocumentsTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements and disclosures now available in Electronic Delivery format. Would you like to not receive all future disclosures via U.S.
        ///Mail? These disclosures have now been placed in Electronic Delivery format.
        ///At any time, use may contact the OnlineBanking Department to request paper copies of disclosures be sent via regular U.S. Mail for no charge.
        /// </summary>
        public static string StatementsAndTaxDocumentsBodyKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndTaxDocumentsBodyKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements &amp; Disclosures.
        /// </summary>
        public static string StatementsAndTaxDocumentsKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsAndTaxDocumentsKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements for family name.
        /// </summary>
        public static string StatementsCellDetailText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsCellDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements.
        /// </summary>
        public static string StatementsCellTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsCellTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Number: 4353-3434-2324.
        /// </summary>
        public static string StatementsDocumentsAccountNumberWithHypenText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsAccountNumberWithHypenText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Statement.
        /// </summary>
        public static string StatementsDocumentsAccountStatementText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsAccountStatementText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking.
        /// </summary>
        public static string StatementsDocumentsCheckingText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsCheckingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Statements.
        /// </summary>
        public static string StatementsDocumentsEmptyStateLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsEmptyStateLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose an Account.
        /// </summary>
        public static string StatementsDocumentsFiltersByAccountPageTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersByAccountPageTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose Document Type.
        /// </summary>
        public static string StatementsDocumentsFiltersByDocumentPageTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersByDocumentPageTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose Time Period.
        /// </summary>
        public static string StatementsDocumentsFiltersByTimePeriodPageTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersByTimePeriodPageTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See Results.
        /// </summary>
        public static string StatementsDocumentsFiltersSeeResultsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersSeeResultsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TYPE OF ACCOUNT.
        /// </summary>
        public static string StatementsDocumentsFiltersTypeAccountText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersTypeAccountText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TYPE OF DOCUMENTS.
        /// </summary>
        public static string StatementsDocumentsFiltersTypeDocumentTypeText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersTypeDocumentTypeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME PERIOD.
        /// </summary>
        public static string StatementsDocumentsFiltersTypeTimePeriodText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFiltersTypeTimePeriodText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filters.
        /// </summary>
        public static string StatementsDocumentsFilterTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsFilterTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investments.
        /// </summary>
        public static string StatementsDocumentsInvestmentsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsInvestmentsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loans.
        /// </summary>
        public static string StatementsDocumentsLoansText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsLoansText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File permissions not selected.
        /// </summary>
        public static string StatementsDocumentsNoFilesMediaStoragePermissionsErrorText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsNoFilesMediaStoragePermissionsErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notices.
        /// </summary>
        public static string StatementsDocumentsNoticesText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsNoticesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notice.
        /// </summary>
        public static string StatementsDocumentsNoticeText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsNoticeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Savings.
        /// </summary>
        public static string StatementsDocumentsSavingsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsSavingsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to out of.
        /// </summary>
        public static string StatementsDocumentsSelectedAccountsOutOfText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsSelectedAccountsOutOfText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date—Newest to oldest.
        /// </summary>
        public static string StatementsDocumentsSortDateNewToOldTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsSortDateNewToOldTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date—Oldest to newest.
        /// </summary>
        public static string StatementsDocumentsSortDateOldToNewTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsSortDateOldToNewTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort.
        /// </summary>
        public static string StatementsDocumentsSortTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsSortTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Forms.
        /// </summary>
        public static string StatementsDocumentsTaxFormsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsTaxFormsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 12 Months.
        /// </summary>
        public static string StatementsDocumentsTimeFilterLast12MonthsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsTimeFilterLast12MonthsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 3 Months.
        /// </summary>
        public static string StatementsDocumentsTimeFilterLast3MonthsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsTimeFilterLast3MonthsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Month.
        /// </summary>
        public static string StatementsDocumentsTimeFilterLastMonthText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsTimeFilterLastMonthText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Month.
        /// </summary>
        public static string StatementsDocumentsTimeFilterThisMonthText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsTimeFilterThisMonthText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trade Confirmation.
        /// </summary>
        public static string StatementsDocumentsTradeConfirmationText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsDocumentsTradeConfirmationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements.
        /// </summary>
        public static string StatementsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatementsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I, not my family member, wish to make changes to my state taxes.
        /// </summary>
        public static string StateTaxesCheckBoxText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateTaxesCheckBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit.
        /// </summary>
        public static string StateTaxesSubmitText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateTaxesSubmitText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string StateText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State withholding guidelines.
        /// </summary>
        public static string StateWithholdingGuidelinesButton {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateWithholdingGuidelinesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State withholding guidelines.
        /// </summary>
        public static string StateWithholdingGuidelinesTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StateWithholdingGuidelinesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock is
        ///Market Capitalization {0} up 7.3% over past 3 months
        ///P/E is 18.0, which is 19.0% higher than the sector&apos;s average..
        /// </summary>
        public static string StatisticInformationForStockText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatisticInformationForStockText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock is
        ///Market Capitalization $25.5B up 7.3% over past 3 months
        ///P/E is 18.0, which is 19.0% higher than the sector&apos;s average..
        /// </summary>
        public static string StatisticsInformationText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatisticsInformationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics.
        /// </summary>
        public static string StatisticsLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatisticsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status: .
        /// </summary>
        public static string StatusLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatusLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lorem ipsum dolor sit amet, consectetur adipis­icing elit, sed do eiusmod tempor incid­idunt ut labore et dolore magna aliq­ua. Ut enim ad minim veniam, quis nostrud exerc­itation ullamco laboris nisi ut aliquip ex ea commodo consequ­at. Duis aute irure dolor in repre­henderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Except­eur sint occaec­at cupid­atat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum..
        /// </summary>
        public static string StatusText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatusText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string StatusTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatusTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tell us about the income you are receiving.
        /// </summary>
        public static string Step1Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step1Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STEP 1.
        /// </summary>
        public static string Step1Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step1Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the type of payment you will be receiving and your {0}. You can choose multiple types of payments.
        /// </summary>
        public static string Step1TextDirectDeposit {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step1TextDirectDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the name of your employer, company or institution and how often you receive income.
        /// </summary>
        public static string Step2Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step2Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STEP 2.
        /// </summary>
        public static string Step2Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step2Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review the information and setup your income in sections you need to update..
        /// </summary>
        public static string Step3Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step3Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STEP 3.
        /// </summary>
        public static string Step3Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step3Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You will receive an email after your information is review. When approved, we&apos;ll start tracking your income automatically on {0}.
        /// You can edit your goals at any time within Money &gt; Plan &gt; {1}.
        /// 
        /// You will not be charged for this service..
        /// </summary>
        public static string Step4Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step4Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How to set up your income.
        /// </summary>
        public static string Step4Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Step4Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STEP {0}.
        /// </summary>
        public static string StepText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StepText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to still contribute to employee&apos;s retirement.
        /// </summary>
        public static string StillContrinuteText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StillContrinuteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} still don&apos;t see your income source? Tell us how you&apos;re getting paid., we will add to our sources and send you an update.
        /// </summary>
        public static string StillDontSeeYourIncomeSourceText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StillDontSeeYourIncomeSourceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stocks.
        /// </summary>
        public static string StocksText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StocksText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock Transactions.
        /// </summary>
        public static string StockTransactionsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StockTransactionsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You may request to stop payments on a check or series of checks with this form online.
        /// <para>Please submit this form as soon as possible after the check(s) have been written. We cannot stop payment if a check has already been paid. Your request to stop payment is subject to the bank&apos;s policy at the time of the request.</para>
        /// <para>Stop payment requests will remain in effect for six months unless renewed.</para>. 
        /// </summary>
        public static string StopPaymentBodyKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopPaymentBodyKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request to Stop Payments on Checks.
        /// </summary>
        public static string StopPaymentKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopPaymentKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request to Stop Payments on a Check/Checks.
        /// </summary>
        public static string StopPaymentOnACheckKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopPaymentOnACheckKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is your instructions to stop payment on a single check or more than one check that will be written in the future to pay a specific amount for specific account?.
        /// </summary>
        public static string StopPaymentQuestionText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopPaymentQuestionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STOP PAYMENT.
        /// </summary>
        public static string StopPaymentsButtonText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopPaymentsButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop payments are used to stop checks that you don’t want the bank to pay. Learn about our stop payment policy..
        /// </summary>
        public static string StopPaymentsDetailsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopPaymentsDetailsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Payments.
        /// </summary>
        public static string stopPaymentTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("stopPaymentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop series after.
        /// </summary>
        public static string StopSeriesAfterText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StopSeriesAfterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop transfers.
        /// </summary>
        public static string stopTransfersTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("stopTransfersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid street address.
        /// </summary>
        public static string StreetAddressInputErrorText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StreetAddressInputErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street address*.
        /// </summary>
        public static string StreetAddressText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StreetAddressText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Student.
        /// </summary>
        public static string StudentText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StudentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your financial accounts are protected using 256-bit encryption. Your login info is never stored on your device. The FDIC insures all deposits up to applicable limit. Whether or not you access this service on a personal deviceUser certifies that he/she is 18 or older, that s/he has read this statement, and that s/he accepts all terms.
        ///
        /// Agreement FinancialInstitution agrees to provide tjvfgjvgjytguiygguytguytytgjyuigytgyug.
        ///
        /// Responsibilities User agrees to log off every time a session is complete. Closing browser alone is not sufficient to end session for security purposes.
        ///
        ///Service Limitations User agrees that FinancialInstitution SoftwareProvider is not liable for any losses or complications user may experience as a result of any outage or interruption of this online banking service. The software provider is an independent provider of the online banking service, which interacts with data provided by FinancialInstitution SoftwareProvider is not responsible for the accuracy of any information provided..
        /// </summary>
        public static string SubheaderAccountSettingsKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubheaderAccountSettingsKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string SubjectWireText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubjectWireText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBMIT.
        /// </summary>
        public static string Submit {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Submit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your request has been.
        /// </summary>
        public static string SubmitAndSentTitlePart1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmitAndSentTitlePart1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to.
        /// </summary>
        public static string SubmitAndSentTitlePart2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmitAndSentTitlePart2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBMIT ANYWAY.
        /// </summary>
        public static string SubmitAnywayCheckErrorButton {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmitAnywayCheckErrorButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBMIT.
        /// </summary>
        public static string SubmitButtonText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmitButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submitted.
        /// </summary>
        public static string SubmitedText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmitedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submitted..
        /// </summary>
        public static string SubmittedStatusText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmittedStatusText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit.
        /// </summary>
        public static string SubmitText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmitText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submitting Request &amp; Card….
        /// </summary>
        public static string SubmittingRequestKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubmittingRequestKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWA was unable to connect to Jalvitor Bank&apos;s servers. Please check your connection and try again..
        /// </summary>
        public static string SubtitleActionSheet {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubtitleActionSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWA was unable to connect to Jalvitor Bank&apos;s servers. Please check your connection and try again..
        /// </summary>
        public static string SubtitleTermsAndConditionsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubtitleTermsAndConditionsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success! We have successfully categorized this transaction..
        /// </summary>
        public static string SuccessCategoryMessage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SuccessCategoryMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string SuccessText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SuccessText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTACT SUPPORT.
        /// </summary>
        public static string SupportButton {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SupportButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized support phone number.
        /// </summary>
        public static string SupportNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SupportNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SWIFT/BIC/Bank Code/Routing Number.
        /// </summary>
        public static string SWIFTBICCodeRoutingNumberText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SWIFTBICCodeRoutingNumberText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid 9-digit routing number.
        /// </summary>
        public static string SWIFTBICCodeRoutingNumberTextError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SWIFTBICCodeRoutingNumberTextError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something went wrong.
        /// </summary>
        public static string SWWErrorOcurred {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SWWErrorOcurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something went wrong!.
        /// </summary>
        public static string SWWSomethingWentWrong {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SWWSomethingWentWrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something went wrong! The submission cannot be completed at this time..
        /// </summary>
        public static string SWWTryAgain {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SWWTryAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We didn&apos;t find this Stock Market symbol..
        /// </summary>
        public static string SymbolErrorInvalidSymbol {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SymbolErrorInvalidSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Try entering the same value with a different symbol..
        /// </summary>
        public static string SymbolErrorMessageDisplay {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SymbolErrorMessageDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up Face ID.
        /// </summary>
        public static string TakeselfieAsk {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TakeselfieAsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You make Face ID set up three times and once you are confirm it, you will need to do Face ID .
        /// </summary>
        public static string TakeselfieAskDescription {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TakeselfieAskDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is your target goal?.
        /// </summary>
        public static string TargetGoal {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TargetGoal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All account transactions used to calculate your bucket percentages are automatically categorized or you can edit, change or rename them if they do not fit into the automatically categorized bucket. Recategorize your transactions for more accurate results.. 
        /// </summary>
        public static string TaxableAccountDescriptionLabel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxableAccountDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is required in the Taxable Institution Form.
        /// </summary>
        public static string TaxBracketRequiredErrorMessage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxBracketRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax  document.
        /// </summary>
        public static string TaxDocument {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax forms for family name.
        /// </summary>
        public static string TaxFormsCellDetailText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxFormsCellDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Forms.
        /// </summary>
        public static string TaxFormsCellTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxFormsCellTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Forms.
        /// </summary>
        public static string TaxFormsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxFormsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Liens.
        /// </summary>
        public static string TaxLien {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxLien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax withholdings.
        /// </summary>
        public static string TaxWithholingText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaxWithholingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TECH ERROR 231.
        /// </summary>
        public static string TechError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TechError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change your password and email requires Teen email verification.
        /// </summary>
        public static string TeenDescription {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeenDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email verification.
        /// </summary>
        public static string TeenTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeenTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After we receive this information, we’ll delete it from our mailbox and system. Learn more about our security practices..
        /// </summary>
        public static string TelephoneDescription {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TelephoneDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone.
        /// </summary>
        public static string TelephoneTitles {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TelephoneTitles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We need a few details to get started.
        /// </summary>
        public static string TellUsAboutYourselfDescription {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TellUsAboutYourselfDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tell us about yourself.
        /// </summary>
        public static string TellUsAboutYourselfTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TellUsAboutYourselfTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tennessee.
        /// </summary>
        public static string TennesseeText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TennesseeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter 0 percent to not have any withholding from your gross income or amount received, to submit..
        /// </summary>
        public static string TenOfFederalWithholdingamountText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TenOfFederalWithholdingamountText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By clicking &quot;Submit&quot; below, I agree to the.
        /// </summary>
        public static string TermsAndConditionFirstText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionFirstText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agree to the Terms &amp; Conditions.
        /// </summary>
        public static string TermsAndConditionHyperLink {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionHyperLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Please read these terms and conditions.
        ///Read and agree to the terms and conditions.
        ///All of the services that Jalvitor Bank provides to customers are subject to these terms and conditions, whether you specifically identify yourself as a customer by opening an account or by any other means. If you open an account with us, you indicate that you accept these terms and conditions. If you do not wish to accept these terms and conditions, you should not initiate any transaction with Jalvitor Bank.
        ///Agreement
        ///The applicable terms and conditions of the following agreements are incorporated herein by reference: 
        ///Signature cards and resolutions
        ///Checking Account Agreement.
        ///Wire Transfer Agreement.
        ///Electronic Banking Agreement..
        /// </summary>
        public static string TermsAndConditionsDetail {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terms &amp; Conditions.
        /// </summary>
        public static string TermsAndConditionSecondText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionSecondText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terms and conditions.
        /// </summary>
        public static string TermsAndConditionsHeadingText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsHeadingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terms and Conditions.
        /// </summary>
        public static string TermsAndConditionsMainTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsMainTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To replace your debit card:.
        /// </summary>
        public static string TermsAndConditionsReplaceDebitCardSubtitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsReplaceDebitCardSubtitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to the debit card.
        /// </summary>
        public static string TermsAndConditionsSubHeadingText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsSubHeadingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Please read these terms and conditions.
        ///Read and agree to the terms and conditions.
        ///All of the services that Jalvitor Bank provides to customers are subject to these terms and conditions, whether you specifically identify yourself as a customer by opening an account or by any other means. If you open an account with us, you indicate that you accept these terms and conditions. If you do not wish to accept these terms and conditions, you should not initiate any transaction with Jalvitor Bank.
        ///Agreement
        ///The applicable terms and conditions of the following agreements are incorporated herein by reference: 
        ///Signature cards and resolutions
        ///Checking Account Agreement.
        ///Wire Transfer Agreement.
        ///Electronic Banking Agreement..
        /// </summary>
        public static string TermsAndConditionsSubTitleText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsSubTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TERMS AND CONDITIONS.
        /// </summary>
        public static string TermsAndConditionsText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TERMS AND CONDITIONS.
        /// </summary>
        public static string TermsAndConditionsText1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TermsAndConditionsText1", resourceCulture);
            }
        }
    }
}
