namespace Jalvitor.Udb.Mobile.Resources {
    using System;
    
    
    public sealed partial class TextResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Deposits &gt; No.
        /// </summary>
        public static string LargeDepositAlertAddNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositAlertAddNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A deposit is equal to or greater than $1,000.00..
        /// </summary>
        public static string LargeDepositAlertNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositAlertNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Large Deposit Alert notifies you via email when a deposit is processed with a value greater than or equal to $1,000.00. A deposit is cash received or a check that is deposited in your account..
        /// </summary>
        public static string LargeDepositAlertText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Deposits &gt; Yes.
        /// </summary>
        public static string LargeDepositAlertUpdateNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositAlertUpdateNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email alert.
        /// </summary>
        public static string LargeDepositCellDetailText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositCellDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposits.
        /// </summary>
        public static string LargeDepositCellTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositCellTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large Deposit Alerts.
        /// </summary>
        public static string LargeDepositText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeDepositText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large Purchase.
        /// </summary>
        public static string LargePurchase {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargePurchase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily Debit Card Purchase Limit.
        /// </summary>
        public static string LargePurchaseDescription {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargePurchaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily Debit Card Purchase Limit.
        /// </summary>
        public static string LargePurchaseLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargePurchaseLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Withdrawals &gt; No.
        /// </summary>
        public static string LargeWithdrawalAlertsAddNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawalAlertsAddNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A withdrawal is equal to or greater than $1,000.00..
        /// </summary>
        public static string LargeWithdrawalAlertsNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawalAlertsNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert on Withdrawal.
        /// </summary>
        public static string LargeWithdrawalAlertsPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawalAlertsPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Withdrawals &gt; Yes.
        /// </summary>
        public static string LargeWithdrawalAlertsUpdateNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawalAlertsUpdateNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email alert.
        /// </summary>
        public static string LargeWithdrawalCellDetailText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawalCellDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Withdrawals.
        /// </summary>
        public static string LargeWithdrawalCellTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawalCellTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large Withdrawals Alert.
        /// </summary>
        public static string LargeWithdrawlsText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LargeWithdrawlsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 12 Months.
        /// </summary>
        public static string Last12MonthsText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("Last12MonthsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 3 Months.
        /// </summary>
        public static string Last3MonthsText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("Last3MonthsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your last loan payment details..
        /// </summary>
        public static string LastLoanPaymentAlertMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastLoanPaymentAlertMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Month.
        /// </summary>
        public static string LastMonthText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastMonthText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LAST NAME.
        /// </summary>
        public static string LastNameCapsText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastNameCapsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to last name field requires input.
        /// </summary>
        public static string LastNameRequiredErrorPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastNameRequiredErrorPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last name.
        /// </summary>
        public static string LastNameText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastNameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last payment amount.
        /// </summary>
        public static string LastPaymentAmountLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastPaymentAmountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last payment date.
        /// </summary>
        public static string LastPaymentDateLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastPaymentDateLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Price.
        /// </summary>
        public static string LastPriceText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastPriceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Trade Price.
        /// </summary>
        public static string LastTradePriceText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastTradePriceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Updated.
        /// </summary>
        public static string LastUpdatedText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastUpdatedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Year.
        /// </summary>
        public static string LastYearText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LastYearText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn more about Chime.
        /// </summary>
        public static string LearnMoreButton {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn more about Chime.
        /// </summary>
        public static string LearnMoreButton1 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn more.
        /// </summary>
        public static string LearnMoreButton2 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ll be able to link your accounts from Chime once you complete the signup process and get your Chime account open usually in less than 30 minutes..
        /// </summary>
        public static string LearnMoreDescriptionWithAccount {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreDescriptionWithAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once your Chime account is open, you can link your account to make transactions easier to track in your JALVITOR account..
        /// </summary>
        public static string LearnMoreDescriptionWithoutAccount {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreDescriptionWithoutAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Earn up to $500 upon opening a new Chime checking account and qualifying deposit when using this introductory link. After you get signed up, look for your $500 within two business days in the Promotions tab on the Chime iOS or Android mobile app..
        /// </summary>
        public static string LearnMoreItem1 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribe to receive important balance alerts and notifications through email, text message, or in-app notifications for low balance, late Spot Me repayment , and more..
        /// </summary>
        public static string LearnMoreItem2 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chime accounts include a Mastercard with no merchant transaction fees or foreign transaction fees..
        /// </summary>
        public static string LearnMoreItem3 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please note that when using this link you may be provided challenging questions for verification as this program is not for an existing Chime account holder..
        /// </summary>
        public static string LearnMoreNote {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Earn up to $500 when you sign up and open a new Chime account using this link.
        ///
        ///New Chime accounts can earn up to $500 in benefits upon opening a new Chime checking account and qualifying deposit when using this link.
        ///
        ///HOW IT WORKS:
        ///5. After you are signed up, look for your reward in the Promotions tab on the Chime mobile apps within two business days..
        /// </summary>
        public static string LearnMoreText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Looking for a new bank account?,.
        /// </summary>
        public static string LearnMoreTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LearnMoreTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ll be leaving the Jalvitor Financial app when using this link. You will be navigated to an external webpage..
        /// </summary>
        public static string LeaveJalvitorAppDescriptionText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LeaveJalvitorAppDescriptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave the Jalvitor Financial Mobile App?.
        /// </summary>
        public static string LeaveJalvitorAppText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LeaveJalvitorAppText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaving the Jalvitor Financial Mobile App.
        /// </summary>
        public static string LeavetheJalvitorAppMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LeavetheJalvitorAppMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave the Jalvitor Financial Mobile App?.
        /// </summary>
        public static string LeavetheJalvitorAppText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LeavetheJalvitorAppText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaving Beneficiary.
        /// </summary>
        public static string LeavingBeneficiaryText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LeavingBeneficiaryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to leave this page?.
        /// </summary>
        public static string LeavingConfirmationText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LeavingConfirmationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legal.
        /// </summary>
        public static string LegalLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LegalLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disclosures.
        /// </summary>
        public static string LegalLandingDisclosures {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LegalLandingDisclosures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Privacy policy.
        /// </summary>
        public static string LegalLandingPrivacyPolicy {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LegalLandingPrivacyPolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security Agreement.
        /// </summary>
        public static string LegalLandingSecurity {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LegalLandingSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The percentage of your account balance available to invest when you establish or add to your account must be 70% or less..
        /// </summary>
        public static string Less70PercentageErrorMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("Less70PercentageErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under 24.
        /// </summary>
        public static string LessThan24 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LessThan24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under $25K.
        /// </summary>
        public static string LessThan25k {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LessThan25k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under $50K.
        /// </summary>
        public static string LessThan50k {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LessThan50k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check your information, we couldn&apos;t find any account.
        /// </summary>
        public static string LetCheckYourInformation {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LetCheckYourInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letter.
        /// </summary>
        public static string Letter {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("Letter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit price can not be less than 10% below the current MarketPrice .
        /// </summary>
        public static string LimitErrorPriceLessThanMarketBuyText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitErrorPriceLessThanMarketBuyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit price can not be more than 5% above the current MarketPrice.
        /// </summary>
        public static string LimitErrorPriceMoreThanMarketBuyText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitErrorPriceMoreThanMarketBuyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit price can not be 10% below the current MarketPrice.
        /// </summary>
        public static string LimitErrorPriceMoreThanMarketText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitErrorPriceMoreThanMarketText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string LimitInPurchaseClose {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitInPurchaseClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase Is Outside Of Your Daily Purchase Limit.
        /// </summary>
        public static string LimitInPurchaseDescription {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitInPurchaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} ding to a lower daily limit.
        /// </summary>
        public static string LimitInPurchaseDescriptionContactNumber {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitInPurchaseDescriptionContactNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum amount you are allowed to spend when buying prepaid cards and other prepaid reload products is $2,500. Your transaction total is {0}..
        /// </summary>
        public static string LimitInPurchaseDescriptionFormatted {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitInPurchaseDescriptionFormatted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily Limit Exceeded.
        /// </summary>
        public static string LimitInPurchaseTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitInPurchaseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction limit per day.
        /// </summary>
        public static string LimitPerTransactionText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitPerTransactionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit price accepted from $0.50 to $500,000.00. Limit price can not be more than 5% above the current MarketPrice. .
        /// </summary>
        public static string LimitPriceText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitPriceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order type.
        /// </summary>
        public static string LimitTypeText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LimitTypeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link account.
        /// </summary>
        public static string LinkAccountButton {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LinkAccountButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link another account.
        /// </summary>
        public static string LinkAnotherAccount {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LinkAnotherAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We removed your old card. Why don&apos;t you take a moment to add and link your new card..
        /// </summary>
        public static string LinkedCardAlertText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LinkedCardAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked cards.
        /// </summary>
        public static string LinkedCardsTileText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LinkedCardsTileText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link More Accounts From Chime.
        /// </summary>
        public static string LinkMoreAccountsFromChimeKey {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LinkMoreAccountsFromChimeKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orbis allows you to effortlessly gain a clear picture of your financial health.
        ///
        ///Your Jalvitor accounts, your bill, your spending, even in the case you choose to use open banking, you can see your entire financial landscape on one screen in one, true-to-life view that is easy to find and interpret..
        /// </summary>
        public static string LinkToOrbisDescription {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LinkToOrbisDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Net Worth field requires input.
        /// </summary>
        public static string LiquidNetWorthRequiredErrorMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LiquidNetWorthRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading.
        /// </summary>
        public static string LoadingLabelText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoadingLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading....
        /// </summary>
        public static string LoadingText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoadingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load more.
        /// </summary>
        public static string LoadMoreText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoadMoreText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Number.
        /// </summary>
        public static string LoanNumberKey {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanNumberKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Payment Due.
        /// </summary>
        public static string LoanPaymentDue {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Loan Payment Due &gt; No.
        /// </summary>
        public static string LoanPaymentDueAlertAddNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDueAlertAddNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payments missed and/or not made according to the terms of your loan may be subject to late fees, delinquency penalties, and other potential consequences..
        /// </summary>
        public static string LoanPaymentDueAlertNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDueAlertNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When your loan payment is due you&apos;ll be notified via email and text message with an alert..
        /// </summary>
        public static string LoanPaymentDueAlertText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDueAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Loan Payment Due &gt; Yes.
        /// </summary>
        public static string LoanPaymentDueAlertUpdateNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDueAlertUpdateNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When your loan payment is due soon you&apos;ll be notified via email. You&apos;ll also receive and alert if you have any late payments..
        /// </summary>
        public static string LoanPaymentDueSoonAlertText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDueSoonAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan payment due.
        /// </summary>
        public static string LoanPaymentDueText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentDueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following transactions have been initiated..
        /// </summary>
        public static string LoanPaymentInitiatedExclam {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentInitiatedExclam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Loan Payment Overdue &gt; No.
        /// </summary>
        public static string LoanPaymentOverDueAlertAddNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentOverDueAlertAddNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not ignore this. Making payments late can hurt your credit and affect your ability to get a loan in the future..
        /// </summary>
        public static string LoanPaymentOverDueAlertNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentOverDueAlertNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When your loan payment is overdue you&apos;ll be notified via email and text message with an alert..
        /// </summary>
        public static string LoanPaymentOverDueAlertText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentOverDueAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Loan Payment Overdue &gt; Yes.
        /// </summary>
        public static string LoanPaymentOverDueAlertUpdateNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentOverDueAlertUpdateNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan payment overdue.
        /// </summary>
        public static string LoanPaymentOverdueText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentOverdueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Payment Past Due.
        /// </summary>
        public static string LoanPaymentPastDue {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentPastDue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan payment past due..
        /// </summary>
        public static string LoanPaymentPastDueAlertText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPaymentPastDueAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Payoff.
        /// </summary>
        public static string LoanPayoff {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPayoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Payoff Calculator.
        /// </summary>
        public static string LoanPayoffCalculator {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPayoffCalculator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By tapping Confirm, You&apos;ve given us permission to initiate a one-time ACH transaction from your designated external account to us for the required payoff amount. This may take one to three business days to complete, and during this time, payment cannot be canceled..
        /// </summary>
        public static string LoanPayoffConfirmDescription {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPayoffConfirmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authorize Me To Initiate This Transfer.
        /// </summary>
        public static string LoanPayoffConfirmTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPayoffConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Payoff Description.
        /// </summary>
        public static string LoanPayoffDescription {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanPayoffDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loans.
        /// </summary>
        public static string LoansText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoansText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loans.
        /// </summary>
        public static string LoansTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoansTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Type.
        /// </summary>
        public static string LoanTypeKey {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoanTypeKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked Account Message from API.
        /// </summary>
        public static string LockedAccountMessageFromApi {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LockedAccountMessageFromApi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If entered incorrectly 3 times, your account may be locked.
        /// </summary>
        public static string LockedAccountOn3AttemptsText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LockedAccountOn3AttemptsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your account is currently locked due to invalid access attempts. Please contact our Customer Service team.
        /// </summary>
        public static string LockedAccountText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LockedAccountText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your account is currently locked due to invalid access attempts. Please contact our customer service team to reset your account.
        ///
        ///CST Monday-Friday 7am-6pm
        ///Saturday and Sunday 9am-3pm.
        /// </summary>
        public static string LockedAccountTextBanner {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LockedAccountTextBanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked Account.
        /// </summary>
        public static string LockedAccountTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LockedAccountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forgot User ID?.
        /// </summary>
        public static string LoginForgotUserIDText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LoginForgotUserIDText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogOut Succesfull!.
        /// </summary>
        public static string LogoutMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LogoutMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log out.
        /// </summary>
        public static string LogOutText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LogOutText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Term Planning.
        /// </summary>
        public static string LongTermPlanningTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LongTermPlanningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Looks like you don&apos;t have any requests at this time.
        /// </summary>
        public static string LooksLikeYouDontHaveAnyRequestsText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LooksLikeYouDontHaveAnyRequestsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Louisiana.
        /// </summary>
        public static string LouisianaText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LouisianaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Low Checking &gt; No.
        /// </summary>
        public static string LowBalanceAlertsAddNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LowBalanceAlertsAddNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a low balance amount that leave you with enough funds to mitigate any fees..
        /// </summary>
        public static string LowBalanceAlertsNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LowBalanceAlertsNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert Me About Low Checking &gt; Yes.
        /// </summary>
        public static string LowBalanceAlertsUpdateNoteText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LowBalanceAlertsUpdateNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email alert.
        /// </summary>
        public static string LowBalanceCellDetailText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LowBalanceCellDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low balance.
        /// </summary>
        public static string LowBalanceCellTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LowBalanceCellTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receive an email when your balance is low.
        /// </summary>
        public static string LowBalanceText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("LowBalanceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check your email and click the verification link to finish signing up..
        /// </summary>
        public static string MailCheckSubtitleText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailCheckSubtitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We send you email.
        /// </summary>
        public static string MailCheckTitleText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailCheckTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apartment or suite number is optional.
        /// </summary>
        public static string MailingAddressApartmentOrSuiteEntryPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressApartmentOrSuiteEntryPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mailing address requires the city.
        /// </summary>
        public static string MailingAddressCityEntryPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressCityEntryPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing address streed address field.
        /// </summary>
        public static string MailingAddressContentDescriptionLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressContentDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing address field. Street address, city, state, and zip code fields..
        /// </summary>
        public static string MailingAddressContentTitleLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressContentTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid zip code.
        /// </summary>
        public static string MailingAddressInvalidZipCodeError {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressInvalidZipCodeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing address .
        /// </summary>
        public static string MailingAddressLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing address next button.
        /// </summary>
        public static string MailingAddressNextButtonLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressNextButtonLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address can&apos;t be a PO Box or APO.
        /// </summary>
        public static string MailingAddressPoBoxErrorPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressPoBoxErrorPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mailing address field requires input.
        /// </summary>
        public static string MailingAddressRequiredErrorPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressRequiredErrorPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street address should match a valid address and can&apos;t be a PO Box or APO.
        /// </summary>
        public static string MailingAddressRequiredInvalidErrorPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressRequiredInvalidErrorPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address selected is.
        /// </summary>
        public static string MailingAddressSavedAddressLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressSavedAddressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address selected.
        /// </summary>
        public static string MailingAddressSavedAddressTitleLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressSavedAddressTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string MailingAddressStateDropdownPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressStateDropdownPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a state.
        /// </summary>
        public static string MailingAddressStateErrorMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressStateErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street address.
        /// </summary>
        public static string MailingAddressStreetAddressEntryPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressStreetAddressEntryPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address field.
        /// </summary>
        public static string MailingAddressTitleLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip code.
        /// </summary>
        public static string MailingAddressZipCodeEntryPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressZipCodeEntryPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mailing address zip code field requires input.
        /// </summary>
        public static string MailingAddressZipCodeErrorPlaceholder {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingAddressZipCodeErrorPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing address.
        /// </summary>
        public static string MailingCDAddressContentDescriptionLable {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MailingCDAddressContentDescriptionLable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maine.
        /// </summary>
        public static string MaineText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MaineText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance &amp; Setup fees.
        /// </summary>
        public static string MaintenanceAndSetupFeesTextIV {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MaintenanceAndSetupFeesTextIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please note: Money Movement services such as: Opening/Closing Accounts, Transfers, Bill Pay, ACH, Wires, and Loan Payments etc. are currently unavailable..
        /// </summary>
        public static string MaintenanceModeLinkMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MaintenanceModeLinkMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently mobile app is not available. Please contact your support desk..
        /// </summary>
        public static string MaintenanceModeMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MaintenanceModeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently mobile app is not available..
        /// </summary>
        public static string MaintenanceModeOnMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MaintenanceModeOnMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please note: Money Movement services such as: Opening/Closing Accounts, Transfers, Bill Pay, ACH, Wires, and Loan Payments etc. will be unavailable during planned upgrades and maintenance..
        /// </summary>
        public static string MaintenanceModeTooltipMessage {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MaintenanceModeTooltipMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make A Mobile Deposit.
        /// </summary>
        public static string MakeaMobileDepositText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakeaMobileDepositText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inter-institution transfers are unavailable at this time..
        /// </summary>
        public static string MakeaPaymentDisclaimerText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakeaPaymentDisclaimerText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make a Payment.
        /// </summary>
        public static string MakeAPaymentLabel {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakeAPaymentLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make a payment.
        /// </summary>
        public static string MakeaPaymentonaLoanText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakeaPaymentonaLoanText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make a Payment.
        /// </summary>
        public static string MakeapaymentTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakeapaymentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan payment due when?.
        /// </summary>
        public static string MakePaymentBorrowSubTitle1 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentBorrowSubTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan Payment Dates.
        /// </summary>
        public static string MakePaymentBorrowTitle1 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentBorrowTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We&apos;ve made paying your loan easy.
        /// </summary>
        public static string MakePaymentPageTitle {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set-up is easy as.
        /// </summary>
        public static string MakePaymentSubTitle1 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentSubTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once setup, payment is as easy as.
        /// </summary>
        public static string MakePaymentSubTitle2 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentSubTitle2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you&apos;d like to stop or change the payment, tap Cancel Payment on the Transaction page or call the contact number listed on your account..
        /// </summary>
        public static string MakePaymentSubTitle3 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentSubTitle3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make payment.
        /// </summary>
        public static string MakePaymentTitle1 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pick a payment date.
        /// </summary>
        public static string MakePaymentTitle2 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentTitle2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait until payment is approved.
        /// </summary>
        public static string MakePaymentTitle3 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakePaymentTitle3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make This Deposit.
        /// </summary>
        public static string MakeThisDepositText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("MakeThisDepositText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to manageAccount.
        /// </summary>
        public static string ManageAccountKey {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("ManageAccountKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When your Certificate of Deposit will mature you&apos;ll be notified via email and text message with an alert..
        /// </summary>
        public static string ManageAlertCdMaturityDescText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("ManageAlertCdMaturityDescText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receive an email when a check you submitted for a mobile deposit has cleared.
        /// </summary>
        public static string ManageAlertCheckClearedDescText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("ManageAlertCheckClearedDescText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When your savings balance is above an amount you choose, you&apos;ll be notified via email and text message with an alert..
        /// </summary>
        public static string ManageAlertHighBalanceDescText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("ManageAlertHighBalanceDescText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receive an email when a deposit is processed with a value greater than or equal to $1,000.00..
        /// </summary>
        public static string ManageAlertLargeDepositDescText {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("ManageAlertLargeDepositDescText", resourceCulture);
            }
        }
    }
}
