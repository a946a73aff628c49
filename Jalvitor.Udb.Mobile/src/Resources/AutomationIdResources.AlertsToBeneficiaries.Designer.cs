namespace Jalvitor.Udb.Mobile.Resources {
    /// <summary>
    ///    A strongly-typed resource class used for AutomationIds to help centralize AutomationId registration.
    /// </summary>
    internal sealed partial class AutomationIdResources {
        /// <summary>
        ///   Looks up "alerts-filter-time-periods-body".
        /// </summary>
        internal static string AlertsFilterTimePeriodsBodyAutomationId {
            get {
                return ResourceManager.GetString("AlertsFilterTimePeriodsBodyAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-filter-time-period-title".
        /// </summary>
        internal static string AlertsFilterTimePeriodTitleAutomationId {
            get {
                return ResourceManager.GetString("AlertsFilterTimePeriodTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-icon".
        /// </summary>
        internal static string AlertsIconAutomationId {
            get {
                return ResourceManager.GetString("AlertsIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-dd-icon".
        /// </summary>
        internal static string AlertsSelectAccountDropDownArrowIconAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountDropDownArrowIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-dd-input".
        /// </summary>
        internal static string AlertsSelectAccountDropDownInputAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountDropDownInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-dd-text".
        /// </summary>
        internal static string AlertsSelectAccountDropDownTextAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountDropDownTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-sheet-header".
        /// </summary>
        internal static string AlertsSelectAccountSheetHeaderAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountSheetHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-sheet-row-account-icon-{0}".
        /// </summary>
        internal static string AlertsSelectAccountSheetRowAccountIconAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountSheetRowAccountIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-sheet-row-amount-{0}".
        /// </summary>
        internal static string AlertsSelectAccountSheetRowAmountAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountSheetRowAmountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-sheet-row-header-{0}-id-{1}".
        /// </summary>
        internal static string AlertsSelectAccountSheetRowHeaderAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountSheetRowHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-select-account-sheet-row-subheader-{0}-id-{1}".
        /// </summary>
        internal static string AlertsSelectAccountSheetRowSubHeaderAutomationId {
            get {
                return ResourceManager.GetString("AlertsSelectAccountSheetRowSubHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-starting-on-icon".
        /// </summary>
        internal static string AlertsStartingOnIconAutomationId {
            get {
                return ResourceManager.GetString("AlertsStartingOnIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alerts-starting-on-input".
        /// </summary>
        internal static string AlertsStartingOnInputAutomationId {
            get {
                return ResourceManager.GetString("AlertsStartingOnInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-statements-page-note-txt".
        /// </summary>
        internal static string AlertStatementsPageNoteTextAutomationId {
            get {
                return ResourceManager.GetString("AlertStatementsPageNoteTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-statements-txt".
        /// </summary>
        internal static string AlertStatementsTextAutomationId {
            get {
                return ResourceManager.GetString("AlertStatementsTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-tax-forms-page-note-txt".
        /// </summary>
        internal static string AlertTaxFormsPageNoteTextAutomationId {
            get {
                return ResourceManager.GetString("AlertTaxFormsPageNoteTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-tax-forms-txt".
        /// </summary>
        internal static string AlertTaxFormsTextAutomationId {
            get {
                return ResourceManager.GetString("AlertTaxFormsTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-type-lbl".
        /// </summary>
        internal static string AlertTypeLabelAutomationId {
            get {
                return ResourceManager.GetString("AlertTypeLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-validatable-error-txt-{0}".
        /// </summary>
        internal static string AlertValidatableErrorTextAutomationId {
            get {
                return ResourceManager.GetString("AlertValidatableErrorTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alert-withdrawal-amount-exceeds".
        /// </summary>
        internal static string AlertWithdrawalAmountExceedsAutomationId {
            get {
                return ResourceManager.GetString("AlertWithdrawalAmountExceedsAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "allocate-all".
        /// </summary>
        internal static string AllocateAllAutomationId {
            get {
                return ResourceManager.GetString("AllocateAllAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "all-recipients-title".
        /// </summary>
        internal static string AllRecipientsTitleAutomationId {
            get {
                return ResourceManager.GetString("AllRecipientsTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "all-services".
        /// </summary>
        internal static string AllServicesAutomationId {
            get {
                return ResourceManager.GetString("AllServicesAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "all-services-icon".
        /// </summary>
        internal static string AllServicesIconAutomationId {
            get {
                return ResourceManager.GetString("AllServicesIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_alt_email_description_txt".
        /// </summary>
        internal static string AlternateEmailPageAlternateEmailDescriptionTextAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageAlternateEmailDescriptionTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_alt_email_entry".
        /// </summary>
        internal static string AlternateEmailPageAlternateEmailEntryAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageAlternateEmailEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_alt_email_header_txt".
        /// </summary>
        internal static string AlternateEmailPageAlternateEmailHeaderTextAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageAlternateEmailHeaderTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email".
        /// </summary>
        internal static string AlternateEmailPageAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_grid".
        /// </summary>
        internal static string AlternateEmailPageGridAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageGridAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_sv".
        /// </summary>
        internal static string AlternateEmailPageScrollViewAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageScrollViewAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_sep".
        /// </summary>
        internal static string AlternateEmailPageSeparatorAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageSeparatorAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_email_page_submit_cmd".
        /// </summary>
        internal static string AlternateEmailPageSubmitAutomationId {
            get {
                return ResourceManager.GetString("AlternateEmailPageSubmitAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_alternate_phone_description_txt".
        /// </summary>
        internal static string AlternatePhonePageAlternatePhoneDescriptionTextAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageAlternatePhoneDescriptionTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_alternate_phone_entry_value".
        /// </summary>
        internal static string AlternatePhonePageAlternatePhoneEntryValueAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageAlternatePhoneEntryValueAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_alternate_phone_header_txt".
        /// </summary>
        internal static string AlternatePhonePageAlternatePhoneHeaderTextAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageAlternatePhoneHeaderTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page".
        /// </summary>
        internal static string AlternatePhonePageAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_delete_cmd".
        /// </summary>
        internal static string AlternatePhonePageDeleteAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageDeleteAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_grid".
        /// </summary>
        internal static string AlternatePhonePageGridAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageGridAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_sv".
        /// </summary>
        internal static string AlternatePhonePageScrollViewAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageScrollViewAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_sep".
        /// </summary>
        internal static string AlternatePhonePageSeparatorAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageSeparatorAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "alternate_phone_page_submit_cmd".
        /// </summary>
        internal static string AlternatePhonePageSubmitAutomationId {
            get {
                return ResourceManager.GetString("AlternatePhonePageSubmitAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "ammount-title".
        /// </summary>
        internal static string AmmountTitleAutomationId {
            get {
                return ResourceManager.GetString("AmmountTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item10".
        /// </summary>
        internal static string AmountBankUberTileListItem10AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem10AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item1".
        /// </summary>
        internal static string AmountBankUberTileListItem1AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item2".
        /// </summary>
        internal static string AmountBankUberTileListItem2AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item3".
        /// </summary>
        internal static string AmountBankUberTileListItem3AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item4".
        /// </summary>
        internal static string AmountBankUberTileListItem4AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item5".
        /// </summary>
        internal static string AmountBankUberTileListItem5AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item6".
        /// </summary>
        internal static string AmountBankUberTileListItem6AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item7".
        /// </summary>
        internal static string AmountBankUberTileListItem7AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item8".
        /// </summary>
        internal static string AmountBankUberTileListItem8AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bank-uber-item9".
        /// </summary>
        internal static string AmountBankUberTileListItem9AutomationId {
            get {
                return ResourceManager.GetString("AmountBankUberTileListItem9AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-bill-pay-input".
        /// </summary>
        internal static string AmountBillPayInputAutomationId {
            get {
                return ResourceManager.GetString("AmountBillPayInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-id-input-validator".
        /// </summary>
        internal static string AmountIdIV {
            get {
                return ResourceManager.GetString("AmountIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amount-of-shares-input-shares".
        /// </summary>
        internal static string AmountOfSharesSharesAutomationId {
            get {
                return ResourceManager.GetString("AmountOfSharesSharesAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "amout-bill-pay-label".
        /// </summary>
        internal static string AmoutBillPayLabelAutomationId {
            get {
                return ResourceManager.GetString("AmoutBillPayLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "anual-income".
        /// </summary>
        internal static string AnualIncomeAutomationId {
            get {
                return ResourceManager.GetString("AnualIncomeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "anual-income-title".
        /// </summary>
        internal static string AnualIncomeTitleAutomationId {
            get {
                return ResourceManager.GetString("AnualIncomeTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_annuities_dd_errortext".
        /// </summary>
        internal static string ApplicationAnnuitiesDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationAnnuitiesDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "applicationBondDropDownsErrorLabel".
        /// </summary>
        internal static string ApplicationBondDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationBondDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_dividend_dd_errortext".
        /// </summary>
        internal static string ApplicationDetailDividentDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailDividentDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_page_footer".
        /// </summary>
        internal static string ApplicationDetailPageFooterAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailPageFooterAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_preferences_page_footer".
        /// </summary>
        internal static string ApplicationDetailPreferencesPageFooterAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailPreferencesPageFooterAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_risk_dd_errortext".
        /// </summary>
        internal static string ApplicationDetailRiskDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailRiskDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application-details_description-lbl".
        /// </summary>
        internal static string ApplicationDetailsDescriptionLblAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailsDescriptionLblAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_objective_page".
        /// </summary>
        internal static string ApplicationDetailsObjectivePageAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailsObjectivePageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_page".
        /// </summary>
        internal static string ApplicationDetailsPageAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailsPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_preferences_page".
        /// </summary>
        internal static string ApplicationDetailsPreferencesPageAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailsPreferencesPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_verify_page".
        /// </summary>
        internal static string ApplicationDetailsVerifyPageAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailsVerifyPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "application_detail_time_horizon_dd_errortext".
        /// </summary>
        internal static string ApplicationDetailTimeHorizonDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationDetailTimeHorizonDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "applicationMarginDropDownsErrorLabel".
        /// </summary>
        internal static string ApplicationMarginDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationMarginDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "applicationMutualDropDownsErrorLabel".
        /// </summary>
        internal static string ApplicationMutualDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationMutualDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "applicationOptionsDropDownsErrorLabel".
        /// </summary>
        internal static string ApplicationOptionsDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationOptionsDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "applicationOptionTransactionDropDownsErrorLabel".
        /// </summary>
        internal static string ApplicationOptionTransactionDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationOptionTransactionDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "applicationStockDropDownsErrorLabel".
        /// </summary>
        internal static string ApplicationStockDropDownsErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("ApplicationStockDropDownsErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "apt-or-suite".
        /// </summary>
        internal static string AptOrSuiteAutomationId {
            get {
                return ResourceManager.GetString("AptOrSuiteAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "ask-price-input".
        /// </summary>
        internal static string AskPriceAutomationId {
            get {
                return ResourceManager.GetString("AskPriceAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "ask-text".
        /// </summary>
        internal static string AskTextAutomationId {
            get {
                return ResourceManager.GetString("AskTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "ask-title".
        /// </summary>
        internal static string AskTitleAutomationId {
            get {
                return ResourceManager.GetString("AskTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "asset".
        /// </summary>
        internal static string AssetAutomationId {
            get {
                return ResourceManager.GetString("AssetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "asset-input".
        /// </summary>
        internal static string AssetInputAutomationId {
            get {
                return ResourceManager.GetString("AssetInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "asset-name-id-input-validator".
        /// </summary>
        internal static string AssetNameIdIV {
            get {
                return ResourceManager.GetString("AssetNameIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "asset-symbol-id-input-validator".
        /// </summary>
        internal static string AssetSymbolIdIV {
            get {
                return ResourceManager.GetString("AssetSymbolIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "asset-text".
        /// </summary>
        internal static string AssetTextAutomationId {
            get {
                return ResourceManager.GetString("AssetTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "atm-limit-amount".
        /// </summary>
        internal static string ATMLimitAmountAutomationId {
            get {
                return ResourceManager.GetString("ATMLimitAmountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "atm-progress-bar-description".
        /// </summary>
        internal static string ATMProgressBarDescriptionAutomationId {
            get {
                return ResourceManager.GetString("ATMProgressBarDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "atm-type-limit".
        /// </summary>
        internal static string ATMTypeLimitAutomationId {
            get {
                return ResourceManager.GetString("ATMTypeLimitAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "authenticate_page_text".
        /// </summary>
        internal static string AuthenticatePageTextAutomationId {
            get {
                return ResourceManager.GetString("AuthenticatePageTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "authorizations".
        /// </summary>
        internal static string AuthorizationsAutomationId {
            get {
                return ResourceManager.GetString("AuthorizationsAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "authorizations-icon".
        /// </summary>
        internal static string AuthorizationsIconAutomationId {
            get {
                return ResourceManager.GetString("AuthorizationsIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "authorizations-tooltip-button".
        /// </summary>
        internal static string AuthorizationsTooltipButtonAutomationId {
            get {
                return ResourceManager.GetString("AuthorizationsTooltipButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "authorizations-tooltip-icon".
        /// </summary>
        internal static string AuthorizationsTooltipIconAutomationId {
            get {
                return ResourceManager.GetString("AuthorizationsTooltipIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "authorizations-tooltip-text".
        /// </summary>
        internal static string AuthorizationsTooltipTextAutomationId {
            get {
                return ResourceManager.GetString("AuthorizationsTooltipTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "auto_loans_section".
        /// </summary>
        internal static string AutoLoansSectionAutomationId {
            get {
                return ResourceManager.GetString("AutoLoansSectionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "average-volume-text".
        /// </summary>
        internal static string AverageVolumeTextAutomationId {
            get {
                return ResourceManager.GetString("AverageVolumeTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "average-volume-title".
        /// </summary>
        internal static string AverageVolumeTitleAutomationId {
            get {
                return ResourceManager.GetString("AverageVolumeTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor_fdic_url".
        /// </summary>
        internal static string JalvitorFDICUrlId {
            get {
                return ResourceManager.GetString("JalvitorFDICUrlId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor_products_services_page_title_txt".
        /// </summary>
        internal static string JalvitorProductsServicesPageTitleAutomationId {
            get {
                return ResourceManager.GetString("JalvitorProductsServicesPageTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-searchable-input".
        /// </summary>
        internal static string JalvitorSearchableInputAutomationId {
            get {
                return ResourceManager.GetString("JalvitorSearchableInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-trading-type".
        /// </summary>
        internal static string JalvitorTradingTypeAutomationId {
            get {
                return ResourceManager.GetString("JalvitorTradingTypeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-trading-type-description".
        /// </summary>
        internal static string JalvitorTradingTypeDescriptionAutomationId {
            get {
                return ResourceManager.GetString("JalvitorTradingTypeDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-trading-type-title".
        /// </summary>
        internal static string JalvitorTradingTypeTitleAutomationId {
            get {
                return ResourceManager.GetString("JalvitorTradingTypeTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor_url".
        /// </summary>
        internal static string JalvitorUrlId {
            get {
                return ResourceManager.GetString("JalvitorUrlId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-drop-down-state".
        /// </summary>
        internal static string JalvitorValidatableDropDownStateAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableDropDownStateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-address".
        /// </summary>
        internal static string JalvitorValidatableInputAddressAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputAddressAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-city".
        /// </summary>
        internal static string JalvitorValidatableInputCityAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputCityAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-city-town".
        /// </summary>
        internal static string JalvitorValidatableInputCityTownAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputCityTownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-country".
        /// </summary>
        internal static string JalvitorValidatableInputCountryAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputCountryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-joint-recipient".
        /// </summary>
        internal static string JalvitorValidatableInputJointRecipientAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputJointRecipientAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-name".
        /// </summary>
        internal static string JalvitorValidatableInputNameAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputNameAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-state-providence-region".
        /// </summary>
        internal static string JalvitorValidatableInputStateProvidenceRegionAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputStateProvidenceRegionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-zip-code".
        /// </summary>
        internal static string JalvitorValidatableInputZipCodeAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputZipCodeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-validatable-input-zip-code-postal-code".
        /// </summary>
        internal static string JalvitorValidatableInputZipCodePostalCodeAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValidatableInputZipCodePostalCodeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-value-movement-control-icon-alltime".
        /// </summary>
        internal static string JalvitorValueMovementControlIconAllTimeAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValueMovementControlIconAllTimeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-value-movement-control-icon".
        /// </summary>
        internal static string JalvitorValueMovementControlIconAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValueMovementControlIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-value-movementctl-txt-alltime".
        /// </summary>
        internal static string JalvitorValueMovementControlTextAllTimeAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValueMovementControlTextAllTimeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "jalvitor-value-movement-control-txt".
        /// </summary>
        internal static string JalvitorValueMovementControTextAutomationId {
            get {
                return ResourceManager.GetString("JalvitorValueMovementControTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "back-button".
        /// </summary>
        internal static string BackButtonAutomationId {
            get {
                return ResourceManager.GetString("BackButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "back-icon".
        /// </summary>
        internal static string BackIconAutomationId {
            get {
                return ResourceManager.GetString("BackIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "back_to_portfolio".
        /// </summary>
        internal static string BacktoPortfolioAutomationId {
            get {
                return ResourceManager.GetString("BacktoPortfolioAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "balance".
        /// </summary>
        internal static string BalanceAutomationId {
            get {
                return ResourceManager.GetString("BalanceAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "balance-snapshot-alerts-note-txt".
        /// </summary>
        internal static string BalanceSnapshotAlertsNoteTextAutomationId {
            get {
                return ResourceManager.GetString("BalanceSnapshotAlertsNoteTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "balance-snapshot-alerts-txt".
        /// </summary>
        internal static string BalanceSnapshotAlertsTextAutomationId {
            get {
                return ResourceManager.GetString("BalanceSnapshotAlertsTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "balance-title".
        /// </summary>
        internal static string BalanceTitleAutomationId {
            get {
                return ResourceManager.GetString("BalanceTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-check-pencil-boxview".
        /// </summary>
        internal static string BankCheckPencilBoxViewAutomationId {
            get {
                return ResourceManager.GetString("BankCheckPencilBoxViewAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-check-pencil-image".
        /// </summary>
        internal static string BankCheckPencilImageAutomationId {
            get {
                return ResourceManager.GetString("BankCheckPencilImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-defaultstate-button".
        /// </summary>
        internal static string BankDefaultStateButtonAutomationId {
            get {
                return ResourceManager.GetString("BankDefaultStateButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-defaultstate-subtitle".
        /// </summary>
        internal static string BankDefaultStateSubtitleAutomationId {
            get {
                return ResourceManager.GetString("BankDefaultStateSubtitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-defaultstate-title".
        /// </summary>
        internal static string BankDefaultStateTitleAutomationId {
            get {
                return ResourceManager.GetString("BankDefaultStateTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-description".
        /// </summary>
        internal static string BankDescriptionAutomationId {
            get {
                return ResourceManager.GetString("BankDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-icon".
        /// </summary>
        internal static string BankIconAutomationId {
            get {
                return ResourceManager.GetString("BankIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-0".
        /// </summary>
        internal static string BankImage0AutomationId {
            get {
                return ResourceManager.GetString("BankImage0AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-1".
        /// </summary>
        internal static string BankImage1AutomationId {
            get {
                return ResourceManager.GetString("BankImage1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-2".
        /// </summary>
        internal static string BankImage2AutomationId {
            get {
                return ResourceManager.GetString("BankImage2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-3".
        /// </summary>
        internal static string BankImage3AutomationId {
            get {
                return ResourceManager.GetString("BankImage3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-4".
        /// </summary>
        internal static string BankImage4AutomationId {
            get {
                return ResourceManager.GetString("BankImage4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-5".
        /// </summary>
        internal static string BankImage5AutomationId {
            get {
                return ResourceManager.GetString("BankImage5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-6".
        /// </summary>
        internal static string BankImage6AutomationId {
            get {
                return ResourceManager.GetString("BankImage6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-7".
        /// </summary>
        internal static string BankImage7AutomationId {
            get {
                return ResourceManager.GetString("BankImage7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-image-8".
        /// </summary>
        internal static string BankImage8AutomationId {
            get {
                return ResourceManager.GetString("BankImage8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank_image".
        /// </summary>
        internal static string BankImageAutomationId {
            get {
                return ResourceManager.GetString("BankImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-name".
        /// </summary>
        internal static string BankNameAutomationId {
            get {
                return ResourceManager.GetString("BankNameAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-footer".
        /// </summary>
        internal static string BankUberTileFooterAutomationId {
            get {
                return ResourceManager.GetString("BankUberTileFooterAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item10".
        /// </summary>
        internal static string BankUberTileListItem10AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem10AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item1".
        /// </summary>
        internal static string BankUberTileListItem1AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item2".
        /// </summary>
        internal static string BankUberTileListItem2AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item3".
        /// </summary>
        internal static string BankUberTileListItem3AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item4".
        /// </summary>
        internal static string BankUberTileListItem4AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item5".
        /// </summary>
        internal static string BankUberTileListItem5AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item6".
        /// </summary>
        internal static string BankUberTileListItem6AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item7".
        /// </summary>
        internal static string BankUberTileListItem7AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item8".
        /// </summary>
        internal static string BankUberTileListItem8AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-item9".
        /// </summary>
        internal static string BankUberTileListItem9AutomationId {
            get {
                return ResourceManager.GetString("BankUberTileListItem9AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank-uber-title".
        /// </summary>
        internal static string BankUberTileTitleAutomationId {
            get {
                return ResourceManager.GetString("BankUberTileTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "bank_wire_authority".
        /// </summary>
        internal static string BankWireAuthorityAutomationId {
            get {
                return ResourceManager.GetString("BankWireAuthorityAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up "beneficiaries".
        /// </summary>
        internal static string BeneficiariesAutomationId {
            get {
                return ResourceManager.GetString("BeneficiariesAutomationId", resourceCulture);
            }
        }
    }
}
