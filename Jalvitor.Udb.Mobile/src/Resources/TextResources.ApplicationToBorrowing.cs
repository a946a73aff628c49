/*
 * Provides get-only static string properties on the partial TextResources class, each returning a
 * fixed value. Most values are snake_case or camelCase resource keys, a few are finished English
 * phrases or standard MIME types, and some come from nameof. No getter takes input, keeps state or
 * looks anything up; ApplicationInReviewStatusName reads another member of the class, and every
 * other getter returns a compile-time constant. Every getter carries MethodImplOptions.NoInlining,
 * so the JIT keeps each read as a real call instead of copying the value into the caller. Several
 * properties return identical strings, so a caller comparing results cannot tell those properties
 * apart.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources 
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// Returns whatever ApplicationInReviewStatusKey returns, so the value follows that member
        /// and is never edited here; renaming that member breaks compilation instead of silently
        /// changing this value.
        /// </summary>
        public static string ApplicationInReviewStatusName
        {
            // NoInlining keeps this accessor as a separate call, and that call in turn reads
            // ApplicationInReviewStatusKey on each access rather than holding a copy of its value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ApplicationInReviewStatusKey;
        }

        /// <summary>
        /// Returns the standard MIME type for GIF images rather than a resource key; the next three
        /// properties do the same for JPEG, PDF and PNG.
        /// </summary>
        public static string ApplicationIOSGif
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "image/gif";
        }

        /// <summary>
        /// The registered JPEG type is "image/jpeg", not "image/jpg", so code that starts from a
        /// ".jpg" extension must map it to this value rather than build the type from the
        /// extension.
        /// </summary>
        public static string ApplicationIOSJpg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "image/jpeg";
        }

        /// <summary>
        /// Unlike its three neighbours this value has the "application/" top-level type, so a test
        /// for the "image/" prefix is false for it.
        /// </summary>
        public static string ApplicationIOSPDF
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "application/pdf";
        }

        public static string ApplicationIOSPng
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "image/png";
        }
        /// <summary>
        /// Returns the key "in_progress_text"; BankBundleInProgressText uses the separate key
        /// "bank_bundle_in_progress_text", so changing one leaves the other untouched.
        /// </summary>
        public static string ApplicationsInProgressText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "in_progress_text";
        }
        /// <summary>
        /// Returns finished English with a space and capitals rather than a snake_case key like
        /// most values here.
        /// </summary>
        public static string ApplicationStatusLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "Application Status";
        }
        /// <summary>
        /// Also finished text, a full sentence that ends with a space and two exclamation marks; an
        /// exact string comparison against it must include both.
        /// </summary>
        public static string AppLinkRequestReceived
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "JalvitorLink request received !!";
        }
        /// <summary>
        /// The ".Text" suffix is part of the literal, so the full value is "apply_button.Text";
        /// BackButtonText, BankCellTitle and several other keys carry the same suffix.
        /// </summary>
        public static string ApplyButtonText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "apply_button.Text";
        }
        public static string ApplyFiltersText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "apply_text_filter";
        }
        /// <summary>
        /// The account and category variants return different keys, "one_account_applied" and
        /// "one_category_applied", so each has its own entry rather than sharing one key with a
        /// parameter.
        /// </summary>
        public static string ApplyOneAccountFilterText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "one_account_applied";
        }
        public static string ApplyOneCategoryFilterText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "one_category_applied";
        }
        /// <summary>
        /// nameof yields the property's own name at compile time, so this returns "ApprovedLabel";
        /// renaming the property renames the key too, and whatever stores the text must follow.
        /// </summary>
        public static string ApprovedLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => nameof(ApprovedLabel);
        }
        /// <summary>
        /// Same nameof pattern, so the value is "AppSaveText" and moves with any rename.
        /// </summary>
        public static string AppSaveText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => nameof(AppSaveText);
        }
        /// <summary>
        /// This and the next two keys share the "suite_entry_" prefix and differ only in the
        /// ending: "error_text", "text" and "opt_text".
        /// </summary>
        public static string AptOrSuiteInputErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "suite_entry_error_text";
        }
        public static string AptOrSuiteText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "suite_entry_text";
        }
        public static string AptSuiteOptText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "suite_entry_opt_text";
        }
        /// <summary>
        /// The expression body is split over two lines; the value is the single literal
        /// "stop_payment_alert_title_text".
        /// </summary>
        public static string AreYouSureStopPayment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
                => "stop_payment_alert_title_text";
        }
        /// <summary>
        /// nameof gives "ArizonaText" here and "ArkansasText" on the next property, so both values
        /// change if the properties are renamed.
        /// </summary>
        public static string ArizonaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => nameof(ArizonaText);
        }
        public static string ArkansasText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => nameof(ArkansasText);
        }
        public static string AsAnJalvitorEliteMemberText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "as_an_elite_member";
        }
        /// <summary>
        /// AskPriceText returns "ask_text" while AskText returns "ask", so these are two distinct
        /// keys even though the names suggest one value.
        /// </summary>
        public static string AskPriceText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ask_text";
        }
        public static string AskText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ask";
        }
        /// <summary>
        /// AskTitle returns the same "ask" as AskText; the two are equal only because the literals
        /// match, so editing either one splits them.
        /// </summary>
        public static string AskTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ask";
        }
        public static string AsOfText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "as_off_text";
        }
        /// <summary>
        /// The IV suffix on this name lines up with the "iv_" prefix of its key, shared with
        /// AssetSymbolTextIV and, through "iv_overview_page_", with the Billed properties further
        /// down.
        /// </summary>
        public static string AssetNameTextIV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "iv_details_asset_name";
        }
        /// <summary>
        /// AssetsText and AssetText differ by one letter and return different keys, "assets_text"
        /// and "asset_text".
        /// </summary>
        public static string AssetsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "assets_text";
        }
        public static string AssetSymbolTextIV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "iv_details_asset_symbol";
        }
        public static string AssetText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "asset_text";
        }
        /// <summary>
        /// This and the next three ATM properties return their own names as hand-written literals
        /// instead of using nameof, so renaming a property leaves its key unchanged, unlike
        /// ApprovedLabel.
        /// </summary>
        public static string ATMAcceptLeaveTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ATMAcceptLeaveTitle";
        }
        public static string ATMDeclineLeaveTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ATMDeclineLeaveTitle";
        }
        public static string ATMLeaveSubTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ATMLeaveSubTitle";
        }
        public static string ATMLeaveTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ATMLeaveTitle";
        }
        /// <summary>
        /// The remaining ATM keys switch to lowercase snake_case, so this group mixes two key
        /// styles.
        /// </summary>
        public static string ATMLimitRequestText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "atm_request_limit_increases_text";
        }
        public static string ATMLimitsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "atm_limits_management_title";
        }
        public static string ATMLimitText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "atm_limits_text";
        }
        public static string AttachFileInquiryText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "attach_file_inquiry_text";
        }
        public static string AttachmentsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "attachments_text";
        }
        public static string AuthenticateTitleText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "authenticate_title_text";
        }

        public static string AuthorizationsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "authorizationstext";
        }
        public static string AuthorizationsTooltip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "authorizations_context_menutext";
        }
        public static string AuthorizedPartiesText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "authorized_parties_text";
        }
        /// <summary>
        /// The key keeps the "_text" ending even though the property name has no Text suffix.
        /// </summary>
        public static string AutoLoans
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "auto_loans_text";
        }
        /// <summary>
        /// The three available balance properties that follow return three different keys, while
        /// AvailableBalanceLabel returns the same "available_balance" as
        /// BorrowAvailableBalanceLabel.
        /// </summary>
        public static string AvailableBalanceDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "description_available_balance";
        }
        public static string AvailableBalanceLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "available_balance";
        }
        public static string AvailableBalanceText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "available_balance_text";
        }
        public static string AvailableMarginText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "available_margin_text";
        }
        /// <summary>
        /// The average cost and average volume properties come as description/title or text/title
        /// pairs, each pair sharing a key prefix.
        /// </summary>
        public static string AverageCostDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "average_cost_description";
        }
        public static string AverageCostTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "average_cost_title";
        }
        /// <summary>
        /// AverageVolumeText and AvgVolumeText return different keys, "average_volume_text" and
        /// "avg_volume_text", so they are not interchangeable.
        /// </summary>
        public static string AverageVolumeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "average_volume_text";
        }
        public static string AverageVolumeTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "average_volume_title";
        }
        /// <summary>
        /// AvgCostText returns "avg_cost_text", which is separate from the "average_cost_" keys
        /// above.
        /// </summary>
        public static string AvgCostText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "avg_cost_text";
        }
        public static string AvgVolumeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "avg_volume_text";
        }
        /// <summary>
        /// The key is camelCase with a lowercase first letter, matching the property name apart
        /// from that letter.
        /// </summary>
        public static string AwaitingSecondApplicant
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "awaitingSecondApplicant";
        }
        /// <summary>
        /// Returns a hyphenated identifier rather than a full address; the two agreement and
        /// privacy policy keys below use the same hyphen style instead of underscores.
        /// </summary>
        public static string JalvitorBankFDICNoticeURL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "Jalvitor-Bank-FDIC-Notice";
        }
        /// <summary>
        /// The key carries the ".Text" suffix while the detail key after it does not.
        /// </summary>
        public static string JalvitorBundleCellTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor_bundle_cellTitle.Text";
        }
        public static string JalvitorBundleDetailText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor_bundle_detailText";
        }
        /// <summary>
        /// A hand-written literal equal to the property name, so a rename does not change the key.
        /// </summary>
        public static string JalvitorEliteDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "JalvitorEliteDescription";
        }
        public static string JalvitorEliteLable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "elite_text";
        }
        /// <summary>
        /// Hyphenated like the privacy policy key further down; both differ from the underscore
        /// style used nearly everywhere else in this class.
        /// </summary>
        public static string JalvitorInvestElectronicAgreementKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor-invest-electronic-agreement";
        }
        public static string JalvitorInvestLLCAgreementText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "";
        }
        public static string JalvitorInvestOrbisTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "";
        }
        public static string JalvitorInvestPrivacyPolicyKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor-invest-privacy-policy";
        }
        public static string JalvitorInvestText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "";
        }
        /// <summary>
        /// The body is split over two lines but returns one literal; the key mentions a debit card
        /// limit hyperlink, which the property name does not.
        /// </summary>
        public static string JalvitorLimitsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
                => "jalvitor_debit_card_limit_hyperlink";
        }
        public static string JalvitorPlanText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor_plan_text";
        }
        public static string JalvitorProductAndServicesPageTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor_products_and_services";
        }
        /// <summary>
        /// The key is a literal copy of the property name, like JalvitorEliteDescription.
        /// </summary>
        public static string JalvitorTradingDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "JalvitorTradingDescription";
        }
        /// <summary>
        /// Returns a two-word display phrase rather than a key, like ApplicationStatusLabel.
        /// </summary>
        public static string JalvitorTradingType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "Jalvitor Trading";
        }
        public static string JalvitorUserIdText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "jalvitor_user_id_text";
        }
        /// <summary>
        /// The ".Text" suffix matches ApplyButtonText, so both follow the "name_button.Text" form.
        /// </summary>
        public static string BackButtonText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "back_button.Text";
        }
        public static string BackToAccountsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "back_to_accounts_text";
        }
        public static string BackToDirectDepositText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "back_to_direct_deposit_text";
        }
        /// <summary>
        /// The entry point and failure page keys both end in "_title_text", unlike the other Back
        /// keys, which end in "_text" or use camelCase.
        /// </summary>
        public static string BackToEntryPointText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "back_to_entry_point_title_text";
        }
        public static string BackToFailurePageText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "back_to_failure_page_title_text";
        }
        public static string BackToPlan
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "back_to_plan_text";
        }
        /// <summary>
        /// The key is camelCase, "backToPortfolioText", while its neighbours use snake_case.
        /// </summary>
        public static string BackToPortfolioText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "backToPortfolioText";
        }
        /// <summary>
        /// The returned key starts with "bsnp", which the property name does not contain; search
        /// for the literal, not the name, when tracing where the text is defined.
        /// </summary>
        public static string BackTotext
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bsnpBackTotext";
        }
        /// <summary>
        /// Returns "balance_text", the same key BankProductScheduledLabel returns, so both show the
        /// same text.
        /// </summary>
        public static string BalanceDetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "balance_text";
        }
        /// <summary>
        /// nameof makes the value "BalanceKey", following any rename of the property.
        /// </summary>
        public static string BalanceKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => nameof(BalanceKey);
        }
        public static string BalanceSnapshotAlertsNoteText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "balance_snapshot_alert_note";
        }
        public static string BalanceSnapshotAlertsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "balance_snapshot_alerts";
        }
        /// <summary>
        /// The value shares no prefix with the other balance snapshot keys, so a search for
        /// "snapshot" will not find it.
        /// </summary>
        public static string BalanceSnapshotCellDetailText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "Billpay_cell_detail";
        }
        public static string BalanceSnapshotCellTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "snapshot_cellTitle.Text";
        }
        public static string BalanceSnapshotText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "balance_snapshot_title";
        }
        /// <summary>
        /// This and the account number key share the "_text_indicator" ending.
        /// </summary>
        public static string BankAccountName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "name_text_indicator";
        }
        public static string BankAccountNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "acc_number_text_indicator";
        }
        public static string BankBundleInProgressText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_bundle_in_progress_text";
        }
        /// <summary>
        /// The three bank cell keys mix styles: two use camelCase after "bank_", and the title uses
        /// "bank_cell_Title.Text".
        /// </summary>
        public static string BankCellDetailText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_cellDetailText";
        }
        public static string BankCellSubHeaderText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_cellSubHeaderText";
        }
        public static string BankCellTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_cell_Title.Text";
        }
        /// <summary>
        /// The button, subtitle and title default state keys here are all lowercase; the Borrow
        /// versions below mirror them except for one capital letter.
        /// </summary>
        public static string BankDefaultStateButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_default_state_button";
        }
        public static string BankDefaultStateSubtitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_default_state_subtitle";
        }
        public static string BankDefaultStateTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_default_state_title";
        }
        public static string BankDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_description_text";
        }
        public static string BankDescriptionLabelWithAccounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_with_accounts_description_text";
        }
        /// <summary>
        /// The page title returns "bank_with_accounts_title", which shares its
        /// "bank_with_accounts_" prefix with BankDescriptionLabelWithAccounts.
        /// </summary>
        public static string BankPageTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_with_accounts_title";
        }
        public static string BankProductAccountDetailsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_product_account_details_title";
        }
        public static string BankProductNoStatementsLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "no_statements_text";
        }
        public static string BankProductNoTransactionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "no_transaction_text";
        }
        /// <summary>
        /// Returns "balance_text", the same key as BalanceDetail, even though the name refers to
        /// scheduled items.
        /// </summary>
        public static string BankProductScheduledLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "balance_text";
        }
        public static string BankProductTitleAccountsDocumentLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bankProductDocumentTitle.Text";
        }
        /// <summary>
        /// This and BankProductTitleTransactionLabel both return
        /// "bankProductTransactionTitle.Text", so the two titles cannot differ.
        /// </summary>
        public static string BankProductTitleScheludedTransactionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bankProductTransactionTitle.Text";
        }
        public static string BankProductTitleTransactionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bankProductTransactionTitle.Text";
        }
        /// <summary>
        /// Reuses the generic "transfer_button.Text" key rather than a bank product key.
        /// </summary>
        public static string BankProductTransferLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "transfer_button.Text";
        }
        public static string BankServicePageFooter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_service_page_footer";
        }
        public static string BankSmarterActionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_smarter_action_text";
        }
        public static string BankTileLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_text";
        }
        public static string BankUberTileFooterKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_uber_tile_text";
        }
        /// <summary>
        /// The key begins with an uppercase B while the footer key above is all lowercase; the
        /// literal is returned exactly as written.
        /// </summary>
        public static string BankUberTileTitleKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "Bank_uber_tile_title";
        }
        public static string BankWireAuthorityTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bank_wire_authority_title";
        }
        /// <summary>
        /// Plural properties use "beneficiaries_" keys and singular ones use "beneficiary_"; in
        /// both groups the Update variants return keys containing "edit", not "update".
        /// </summary>
        public static string BeneficiariesAddedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiaries_added_text";
        }
        public static string BeneficiariesAddFailedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiaries_add_failed_text";
        }
        /// <summary>
        /// The date picker, share and full name validation keys use the short prefix "bene_" rather
        /// than the full word.
        /// </summary>
        public static string BeneficiariesDatePickerErrorLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bene_date_error_text";
        }
        public static string BeneficiariesDatePickerPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bene_select_date_text";
        }
        public static string BeneficiariesDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "set_estate_plans_text";
        }
        /// <summary>
        /// The key "dynamic_doc_list_title_beneficiaries" follows a document list pattern, not the
        /// "beneficiaries_" pattern of its neighbours.
        /// </summary>
        public static string BeneficiariesKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "dynamic_doc_list_title_beneficiaries";
        }
        public static string BeneficiariesShareErrorLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bene_share_error_text";
        }
        public static string BeneficiariesTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiaries_title";
        }
        public static string BeneficiariesUpdateFailedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiaries_edit_failed_text";
        }
        public static string BeneficiariesUpdateText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiaries_updated_text";
        }
        public static string BeneficiaryAddedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiary_added_text";
        }
        public static string BeneficiaryAddFailedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiary_add_failed_text";
        }
        /// <summary>
        /// Returns the generic "cancel_text" key, so changing that entry changes every use of the
        /// key, not just this one.
        /// </summary>
        public static string BeneficiaryCancelText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "cancel_text";
        }
        public static string BeneficiaryFullNameValidationText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bene_full_name_error_text";
        }
        /// <summary>
        /// nameof makes the value "BeneficiaryTooltipText".
        /// </summary>
        public static string BeneficiaryTooltipText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => nameof(BeneficiaryTooltipText);
        }
        public static string BeneficiaryUpdateFailedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiary_edit_failed_text";
        }
        public static string BeneficiaryUpdateText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "beneficiary_updated_text";
        }
        /// <summary>
        /// These four range keys are declared in text order, 100k–500k, 1m–3m, 500k–1m, 50k–100k,
        /// not in amount order, so a list shown by amount must be ordered by its caller.
        /// </summary>
        public static string Between100kAnd500kText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "between_100k_and_500k_text";
        }
        public static string Between1mAnd3mText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "between_1m_and_3m_text";
        }
        public static string Between500kAnd1mText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "between_500k_and_1m_text";
        }
        public static string Between50kAnd100kText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "between_50k_and_100k_text";
        }
        /// <summary>
        /// BidPriceText and BidText both return "bid_text", while AskPriceText and AskText above
        /// return two different keys.
        /// </summary>
        public static string BidPriceText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bid_text";
        }
        public static string BidText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bid_text";
        }
        public static string BidTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bid_title";
        }
        /// <summary>
        /// The four Billed properties share the "iv_overview_page_billed_" prefix and the "_title"
        /// ending.
        /// </summary>
        public static string BilledEscrow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "iv_overview_page_billed_escrow_title";
        }
        public static string BilledInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "iv_overview_page_billed_interest_title";
        }
        public static string BilledLateCharges
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "iv_overview_page_billed_late_charges_title";
        }
        public static string BilledPrincipal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "iv_overview_page_billed_principal_title";
        }
        /// <summary>
        /// Most billing details keys carry no "billing_" prefix, for example "api_error_message"
        /// and "account_number_title_text"; only the description and title keys do.
        /// </summary>
        public static string BillingDetailsAccountHint
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "account_number_hint_text";
        }
        public static string BillingDetailsAccountNumberErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "account_number_error_message";
        }
        public static string BillingDetailsAccountNumberTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "account_number_title_text";
        }
        public static string BillingDetailsApiErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "api_error_message";
        }
        public static string BillingDetailsDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "billing_details_description";
        }
        public static string BillingDetailsNicknameTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "account_nickname_title";
        }
        public static string BillingDetailsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "billing_details_title";
        }
        public static string BillingDetailsZipCodeTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "zip_code_title_text";
        }
        public static string BillingDetailsZipCodeTooltip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "zip_code_title_tooltip";
        }
        /// <summary>
        /// The key is "non_bankproduct_bills_text", which the short property name does not suggest.
        /// </summary>
        public static string Bills
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "non_bankproduct_bills_text";
        }
        /// <summary>
        /// The three bills alert and subtitle keys share the "bills_scr2_" prefix.
        /// </summary>
        public static string BillsDueSoonAlertText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bills_scr2_due_soon_alert_text";
        }
        public static string BillsDueSoonSubtitleText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bills_scr2_due_soon_subtitle_text";
        }
        public static string BillsPastDueAlertText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bills_scr2_past_due_alert_text";
        }
        public static string BodySitecoreURLMappingNotFound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "body_sitecore_url_unmapped_text";
        }
        public static string BondsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bonds_text";
        }
        /// <summary>
        /// BondsText is snake_case while BondsTextMP returns "bondstextMP", so the two keys follow
        /// different styles.
        /// </summary>
        public static string BondsTextMP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "bondstextMP";
        }
        /// <summary>
        /// Returns "amount_due_text" with no borrow prefix.
        /// </summary>
        public static string BorrowAmountDueLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "amount_due_text";
        }
        /// <summary>
        /// Same key as AvailableBalanceLabel.
        /// </summary>
        public static string BorrowAvailableBalanceLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "available_balance";
        }
        /// <summary>
        /// The detail key starts with "borrowing_" while the title key starts with "borrow_".
        /// </summary>
        public static string BorrowCellDetailText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrowing_cellDetailText";
        }
        public static string BorrowCellTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_cellTitle.Text";
        }
        public static string BorrowDefaultStateButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_default_state_button";
        }
        public static string BorrowDefaultStateSubtitle
        {
            // The key ends in "Subtitle" with a capital S, unlike "bank_default_state_subtitle";
            // the literal is returned exactly as written.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_default_state_Subtitle";
        }
        public static string BorrowDefaultStateTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_default_state_title";
        }
        public static string BorrowDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_description_text";
        }
        public static string BorrowDescriptionLabelWithAccounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_with_accounts_description_text";
        }
        /// <summary>
        /// BorrowingDescriptionLabel and BorrowingDescriptionLabelWithAccounts return the same keys
        /// as BorrowDescriptionLabel and BorrowDescriptionLabelWithAccounts.
        /// </summary>
        public static string BorrowingDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_description_text";
        }
        public static string BorrowingDescriptionLabelWithAccounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrow_with_accounts_description_text";
        }
        /// <summary>
        /// The ".Text" suffix follows a camelCase stem here, as in the bank product title keys.
        /// </summary>
        public static string BorrowingDetailTitleLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "borrowingproductDetailTitle.Text";
        }
        /// <summary>
        /// The numbered keys map Auto to 1, Mortgage to 2 and LinkAccount to 3, so the suffixes do
        /// not follow the order these properties are declared in.
        /// </summary>
        public static string BorrowingNoAccountsAuto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "no_product_to_disply_text_1";
        }
        public static string BorrowingNoAccountsLinkAccount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "no_product_to_disply_text_3";
        }
        public static string BorrowingNoAccountsMortgage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "no_product_to_disply_text_2";
        }
    }
}
