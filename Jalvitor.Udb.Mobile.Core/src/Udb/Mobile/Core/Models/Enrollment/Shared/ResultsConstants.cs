/*
 * Supplies the enrollment results screen's texts and the fixed strings that screen compares and
 * stores. Localize reads entries by name from an embedded resource store, under an optional
 * culture, and can put arguments into them. Nearly every key and code here is declared with
 * nameof, so its value is exactly its identifier and a constant's spelling is the name that gets
 * looked up or matched. The remaining classes hold conditions, storage and query keys, and status
 * codes. They also provide two small lookups: one tests a document submission state, and one turns
 * a back-end direction string into one of two shared ApplicationDirection instances.
 */
using System.Globalization;
using System.Linq;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>
    /// The enrollment results screen's texts, read by entry name from Localize.resx (null where the
    /// store holds none); a formatted text is its entry with the arguments put in.
    /// </summary>
    public static class Localize
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, then holds the one manager that serves
        /// every later lookup; that manager keeps its own cache of loaded resource sets, so those
        /// sets are not reloaded on each call.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Passed to every lookup. When it is left null, ResourceManager.GetString uses the current
        /// UI culture, so setting it fixes every text to one language whatever the device's
        /// setting. It is shared static state read on each call, so a change applies from the next
        /// lookup on.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// The base name must equal the embedded store's full name in this assembly, which is the
        /// namespace plus Localize. If no usable resources are found under it, GetString throws a
        /// missing-resource exception instead of returning null. The ??= builds the manager only
        /// while the field is still null.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.Localize", typeof(Localize).Assembly);

        /// <summary>
        /// A null key returns null before reaching GetString, which would throw for a null name. A
        /// name the store has no entry for also yields null, so callers must handle null in both
        /// cases.
        /// </summary>
        public static string GetValue(string key) => key == null ? null : ResourceManager.GetString(key, Culture);

        public static string GetValueByFormatedText(string key, params object[] args)
        {
            // When the entry is missing, the arguments are never used and the method returns null,
            // so a missing text never reaches string.Format and never throws there.
            var text = GetValue(key);
            // Uses composite formatting with the current culture. For example, an entry reading
            // "Try again in {0} minutes" with TEN_MINUTE as the argument gives "Try again in 10
            // minutes". A placeholder index beyond the arguments given, such as {1} with one
            // argument, makes string.Format throw FormatException.
            return text == null ? null : string.Format(text, args);
        }
    }

    /// <summary>
    /// Keys of the results screen's texts in the Localize store (the statuses, titles and error
    /// contents of a submitted application), each named after its entry.
    /// </summary>
    public static class ResourceConstants
    {
        /// <summary>
        /// Each key is produced by nameof, so its value is the identifier text itself;
        /// ACCOUNT_NAME_NO_USER_RESULT holds "ACCOUNT_NAME_NO_USER_RESULT". Renaming a constant
        /// therefore changes the entry name passed to Localize.GetValue, and the store's entry must
        /// be renamed along with it.
        /// </summary>
        public const string ACCOUNT_NAME_NO_USER_RESULT = nameof(ACCOUNT_NAME_NO_USER_RESULT);
        public const string ALREADY_CONFIRMED_DOCUMENT_MESSAGE = nameof(ALREADY_CONFIRMED_DOCUMENT_MESSAGE);
        public const string ALREADY_CONFIRMED_DOCUMENT_TITLE = nameof(ALREADY_CONFIRMED_DOCUMENT_TITLE);
        public const string APPLICANTION_API_STATUS_ACCOUNT_CREATED = nameof(APPLICANTION_API_STATUS_ACCOUNT_CREATED);
        public const string APPLICANTION_BUNDLE_FAILED_1 = nameof(APPLICANTION_BUNDLE_FAILED_1);
        public const string APPLICANTION_BUNDLE_STATUS_ACCOUNT_CREATED = nameof(APPLICANTION_BUNDLE_STATUS_ACCOUNT_CREATED);
        public const string APPLICANTION_BUNDLE_STATUS_CHECKING_AND_SAVINGS_OPEN = nameof(APPLICANTION_BUNDLE_STATUS_CHECKING_AND_SAVINGS_OPEN);
        public const string APPLICANTION_PRIMARY_BUNDLE_FAILED = nameof(APPLICANTION_PRIMARY_BUNDLE_FAILED);
        public const string APPLICANT_BUNDLING_ERROR = nameof(APPLICANT_BUNDLING_ERROR);
        /// <summary>
        /// Keys in this class mix upper snake case and Pascal case. ResourceManager matches names
        /// case-sensitively unless its IgnoreCase is set, and it is not set here, so the casing of
        /// each constant must match its entry's exactly.
        /// </summary>
        public const string ApplicationStatusAccountCreated = nameof(ApplicationStatusAccountCreated);
        public const string ApplicationStatusAccountCreatedSubTitle = nameof(ApplicationStatusAccountCreatedSubTitle);
        public const string ApplicationStatusError = nameof(ApplicationStatusError);
        public const string ApplicationStatusPending = nameof(ApplicationStatusPending);
        public const string ApplicationStatusReview = nameof(ApplicationStatusReview);
        public const string ApplicationStatusSecurityFreeze = nameof(ApplicationStatusSecurityFreeze);
        public const string CHECAKING_AND_SAVING_ACCOUNT_NAME = nameof(CHECAKING_AND_SAVING_ACCOUNT_NAME);
        public const string EMAIL_SENT = nameof(EMAIL_SENT);
        public const string ERROR_CODE_ATLAS_SCORE_MTCH_NONE_NEW = nameof(ERROR_CODE_ATLAS_SCORE_MTCH_NONE_NEW);
        public const string ERROR_CODE_INS_INFO_NE_NEW = nameof(ERROR_CODE_INS_INFO_NE_NEW);
        public const string ERROR_CODE_INS_INFO_REQ_NEW = nameof(ERROR_CODE_INS_INFO_REQ_NEW);
        public const string ERROR_CODE_R_ID_VER_PEN_NEW = nameof(ERROR_CODE_R_ID_VER_PEN_NEW);
        public const string ERROR_CODE_R_SAME_ID_REJ_NEW = nameof(ERROR_CODE_R_SAME_ID_REJ_NEW);
        public const string ERROR_CODE_R_SF_PEN_PROD_EXT_NEW = nameof(ERROR_CODE_R_SF_PEN_PROD_EXT_NEW);
        public const string ERROR_CODE_SF_CHECK_HARD_REJ_NEW = nameof(ERROR_CODE_SF_CHECK_HARD_REJ_NEW);
        public const string OK = nameof(OK);
        public const string PRIMARY_YOUNGER_THAN_MIN_AGE = nameof(PRIMARY_YOUNGER_THAN_MIN_AGE);
        public const string RESULTS_ADDITIONAL_DOCUMENT_ERROR = nameof(RESULTS_ADDITIONAL_DOCUMENT_ERROR);
        public const string RESULTS_ADDITIONAL_DOCUMENT_ERROR_CONTENT = nameof(RESULTS_ADDITIONAL_DOCUMENT_ERROR_CONTENT);
        public const string RESULTS_ADDITIONAL_DOCUMENT_PO_ERROR_CONTENT = nameof(RESULTS_ADDITIONAL_DOCUMENT_PO_ERROR_CONTENT);
        public const string RESULTS_APPLICATION_SENT_ERROR = nameof(RESULTS_APPLICATION_SENT_ERROR);
        public const string RESULTS_BUNDLING_PRIMARY_ERROR_TITLE = nameof(RESULTS_BUNDLING_PRIMARY_ERROR_TITLE);
        public const string RESULTS_BUNDLING_PRIMARY_ERROR_TITLE_PLURAL = nameof(RESULTS_BUNDLING_PRIMARY_ERROR_TITLE_PLURAL);
        public const string RESULTS_ERROR_PAGE_TITLE = nameof(RESULTS_ERROR_PAGE_TITLE);
        public const string RESULTS_MISSING_DOCUMENT = nameof(RESULTS_MISSING_DOCUMENT);
        public const string RESULTS_MISSING_DOCUMENT_CONTENT = nameof(RESULTS_MISSING_DOCUMENT_CONTENT);
        public const string RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME = nameof(RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME);
        public const string RESULTS_ORANGE_BUBBLE_DOCUMENT = nameof(RESULTS_ORANGE_BUBBLE_DOCUMENT);
        public const string RESULTS_ROUTING_NUMBER = nameof(RESULTS_ROUTING_NUMBER);
        public const string RESULTS_SUBMIT_DOCUMENT_PAST_ERROR_LIMIT = nameof(RESULTS_SUBMIT_DOCUMENT_PAST_ERROR_LIMIT);
        public const string RESULTS_SUCCESS_CONTENT_WITHOUT_AN_NO = nameof(RESULTS_SUCCESS_CONTENT_WITHOUT_AN_NO);
        public const string RESULTS_YOU_EXTERNAL_SYSTEM_USER = nameof(RESULTS_YOU_EXTERNAL_SYSTEM_USER);
        public const string RESULTS_YOU_NEED_ADDITIONAL_DOCUMENT = nameof(RESULTS_YOU_NEED_ADDITIONAL_DOCUMENT);
        public const string RESULT_PAGE_ERROR_LAYOUT_MESSAGE = nameof(RESULT_PAGE_ERROR_LAYOUT_MESSAGE);
        /// <summary>
        /// The same string value also appears as StringConstants.REVIEW_WITH_US. The two
        /// declarations are separate but hold equal text, so comparing one with the other succeeds.
        /// </summary>
        public const string REVIEW_WITH_US = nameof(REVIEW_WITH_US);
        public const string R_ID_VER_PEN_D_FRAUD_NEW = nameof(R_ID_VER_PEN_D_FRAUD_NEW);
        public const string R_ID_VER_PEN_D_LIVEID_NEW = nameof(R_ID_VER_PEN_D_LIVEID_NEW);
        public const string R_ID_VER_PEN_D_OTHER_NEW = nameof(R_ID_VER_PEN_D_OTHER_NEW);
        public const string R_ID_VER_PEN_D_PIC_NEW = nameof(R_ID_VER_PEN_D_PIC_NEW);
        public const string R_ID_VER_PEN_I_FRAUD_NEW = nameof(R_ID_VER_PEN_I_FRAUD_NEW);
        public const string R_ID_VER_PEN_I_LIVEID_NEW = nameof(R_ID_VER_PEN_I_LIVEID_NEW);
        public const string ResultsApplicationStatusDeclined = nameof(ResultsApplicationStatusDeclined);
        public const string ResultsApplicationStatusPending = nameof(ResultsApplicationStatusPending);
        public const string ResultsDeclinedResultContent = nameof(ResultsDeclinedResultContent);
        public const string ResultsDeclinedResultTitle = nameof(ResultsDeclinedResultTitle);
        public const string ResultsDocNeeded = nameof(ResultsDocNeeded);
        public const string ResultsPOBoxFail = nameof(ResultsPOBoxFail);
        public const string ResultsPOBoxFailContent = nameof(ResultsPOBoxFailContent);
        public const string ResultsPOBoxPendingContent = nameof(ResultsPOBoxPendingContent);
        public const string ResultsPOBoxPendingTitle = nameof(ResultsPOBoxPendingTitle);
        public const string ReviewPendingResultContent = nameof(ReviewPendingResultContent);
        public const string ReviewPendingResultTitle = nameof(ReviewPendingResultTitle);
        public const string SERVER_ERROR_LAYOUT_TITLE = nameof(SERVER_ERROR_LAYOUT_TITLE);
        public const string STATUS_REVIEW = nameof(STATUS_REVIEW);
        public const string SYSTEM_ERROR = nameof(SYSTEM_ERROR);
        public const string Something_went_wrong = nameof(Something_went_wrong);
        public const string VERIFY_NOW = nameof(VERIFY_NOW);
    }

    /// <summary>
    /// Keys of the identified-error texts of the results screen (OFAC and CUIP list matches, the
    /// bundle and ChexSystems failures), each named after its entry.
    /// </summary>
    public static class LocalizeKeys
    {
        /// <summary>
        /// These keys follow the same rule: each value is the identifier text, so a rename changes
        /// which entry is read.
        /// </summary>
        public const string RESULTS_APPLICATION_FABRICA_FAIL_CONTENT_FORMAT = nameof(RESULTS_APPLICATION_FABRICA_FAIL_CONTENT_FORMAT);
        public const string RESULTS_APPLICATION_FABRICA_FAIL_TITLE = nameof(RESULTS_APPLICATION_FABRICA_FAIL_TITLE);
        public const string RESULTS_BUNDLING_FAIL_CONTENT = nameof(RESULTS_BUNDLING_FAIL_CONTENT);
        public const string RESULTS_CHECKING_CHEXSYSTEM_FAIL_CONTENT = nameof(RESULTS_CHECKING_CHEXSYSTEM_FAIL_CONTENT);
        public const string RESULTS_CUIP_LIST_CONTENT = nameof(RESULTS_CUIP_LIST_CONTENT);
        public const string RESULTS_OFAC_LIST_CONTENT = nameof(RESULTS_OFAC_LIST_CONTENT);
    }

    /// <summary>
    /// The results screen's fixed strings: the decision conditions and reason codes the back end
    /// gives a submitted application (each valued by its name, as the back end's stand-in gives
    /// them), the applicant and document labels, the navigation values and command names, and the
    /// storage keys of the managed portfolio session.
    /// </summary>
    public static class StringConstants
    {
        /// <summary>
        /// Values again equal their names, so a condition or reason code matches an incoming string
        /// only when that string is exactly the identifier, in the same case, under an ordinal
        /// comparison such as string ==.
        /// </summary>
        public const string ACCOUNT_WITH_SECURITY_FREEZE = nameof(ACCOUNT_WITH_SECURITY_FREEZE);
        public const string ADD = nameof(ADD);
        public const string AN_ACCOUNT_ALREADY_EXISTS = nameof(AN_ACCOUNT_ALREADY_EXISTS);
        public const string APPLICANT_ONE = nameof(APPLICANT_ONE);
        public const string APPLICANT_TWO = nameof(APPLICANT_TWO);
        public const string APPLICANT_WITH_SECURITY_FREEZE = nameof(APPLICANT_WITH_SECURITY_FREEZE);
        public const string APPLICATION = nameof(APPLICATION);
        public const string APPLICATION_MODULE_BUNDLE = nameof(APPLICATION_MODULE_BUNDLE);
        public const string APPLICATION_STATUS = nameof(APPLICATION_STATUS);
        public const string BACK_TO_DASHBOARD_COMMAND = nameof(BACK_TO_DASHBOARD_COMMAND);
        public const string BUNDLED_DOCUMENTATION_UPDATED = nameof(BUNDLED_DOCUMENTATION_UPDATED);
        public const string BUNDLING_ERROR_LAYOUT_TITLE = nameof(BUNDLING_ERROR_LAYOUT_TITLE);
        public const string BUSINESS_BANK_ACCOUNT = nameof(BUSINESS_BANK_ACCOUNT);
        public const string BUSINESS_BANK_ACCOUNT_ERROR_CONTENT = nameof(BUSINESS_BANK_ACCOUNT_ERROR_CONTENT);
        public const string CANNOT_BE_SAME_VESTING = nameof(CANNOT_BE_SAME_VESTING);
        public const string CHEX_SYSTEMS_EXTERNAL_EXCEPTION = nameof(CHEX_SYSTEMS_EXTERNAL_EXCEPTION);
        public const string CODE_ERROR_APPLICATION_RUNNING_CLOSED = nameof(CODE_ERROR_APPLICATION_RUNNING_CLOSED);
        public const string CONDITION_BUNDLING_SUBMIT_DOCUMENTS_CD = nameof(CONDITION_BUNDLING_SUBMIT_DOCUMENTS_CD);
        public const string CONTINUE = nameof(CONTINUE);
        public const string CONTINUE_BUNDLE_SETUP_COMMAND = nameof(CONTINUE_BUNDLE_SETUP_COMMAND);
        public const string CONTINUE_SETUP = nameof(CONTINUE_SETUP);
        public const string CURRENT_BUNDLE_APPLICATION_ERROR_MESSAGE = nameof(CURRENT_BUNDLE_APPLICATION_ERROR_MESSAGE);
        public const string CURRENT_BUNDLE_APPLICATION_ERROR_TITLE = nameof(CURRENT_BUNDLE_APPLICATION_ERROR_TITLE);
        /// <summary>
        /// CannotBeSameVesting and CANNOT_BE_SAME_VESTING hold different strings because each keeps
        /// its identifier's case. A case-sensitive comparison treats them as two distinct codes.
        /// </summary>
        public const string CannotBeSameVesting = nameof(CannotBeSameVesting);
        public const string CheckInformation = nameof(CheckInformation);
        public const string DATA_VALIDATOR_INT_RESULT_410_ERROR_CODES = nameof(DATA_VALIDATOR_INT_RESULT_410_ERROR_CODES);
        public const string DEFER = nameof(DEFER);
        public const string DOCUMENTATION = nameof(DOCUMENTATION);
        public const string DocumentSubmission = nameof(DocumentSubmission);
        public const string DocumentSubmissionPrimarY = nameof(DocumentSubmissionPrimarY);
        public const string DocumentSubmissionSecondar = nameof(DocumentSubmissionSecondar);
        public const string ERROR_PAGE_STATUS = nameof(ERROR_PAGE_STATUS);
        public const string EWS_ONLY_ACCOUNT = nameof(EWS_ONLY_ACCOUNT);
        public const string EWS_WORST_ACTION_REVIEW = nameof(EWS_WORST_ACTION_REVIEW);
        public const string EXIT_TO_APP_COMMAND = nameof(EXIT_TO_APP_COMMAND);
        public const string IS_OPEN = nameof(IS_OPEN);
        public const string InsertionErrorCode = nameof(InsertionErrorCode);
        public const string JALVITOR_INVEST = nameof(JALVITOR_INVEST);
        public const string MP_SESSION_KEY = nameof(MP_SESSION_KEY);
        public const string MP_STATUS_DETAIL_KEY = nameof(MP_STATUS_DETAIL_KEY);
        public const string Minor_Age_Denied_Content = nameof(Minor_Age_Denied_Content);
        public const string Minor_Denied_Content = nameof(Minor_Denied_Content);
        public const string Minor_Denied_Title = nameof(Minor_Denied_Title);
        public const string NEGATIVE_CHEX_SYSTEM_RESULT = nameof(NEGATIVE_CHEX_SYSTEM_RESULT);
        public const string NOT_ALL_APPLICATIONS_RECEIVED = nameof(NOT_ALL_APPLICATIONS_RECEIVED);
        public const string NOT_RECEIVED = nameof(NOT_RECEIVED);
        public const string OBSCURE_ADDRESS_ERROR = nameof(OBSCURE_ADDRESS_ERROR);
        public const string OPEN_PRODUCT_VIEW = nameof(OPEN_PRODUCT_VIEW);
        public const string PAGE_STATUS = nameof(PAGE_STATUS);
        public const string PASS = nameof(PASS);
        public const string PENDING_DOCUMENT = nameof(PENDING_DOCUMENT);
        public const string PRIMARY_FAILED_SCORING_ENGINE = nameof(PRIMARY_FAILED_SCORING_ENGINE);
        public const string PRIMARY_PERSON_YOUNGER_THAN_MIN_AGE = nameof(PRIMARY_PERSON_YOUNGER_THAN_MIN_AGE);
        public const string PRIMARY_UNDERAGE_CONDITION = nameof(PRIMARY_UNDERAGE_CONDITION);
        public const string PrimaryIsertionErrorCode = nameof(PrimaryIsertionErrorCode);
        public const string QUALIFIED_RESULT_FROM_CORE_INTERFACE = nameof(QUALIFIED_RESULT_FROM_CORE_INTERFACE);
        public const string QUALIFIED_RESULT_FROM_POST_AUTH = nameof(QUALIFIED_RESULT_FROM_POST_AUTH);
        public const string QUALIFILE_HARD_FAIL = nameof(QUALIFILE_HARD_FAIL);
        public const string QUALIFILE_MANUAL_REVIEW = nameof(QUALIFILE_MANUAL_REVIEW);
        public const string QUALIFILE_SOFT_FAIL = nameof(QUALIFILE_SOFT_FAIL);
        public const string QUERY_DASHBOARD_SDT_PATH = nameof(QUERY_DASHBOARD_SDT_PATH);
        public const string QUERY_IS_BACK_CLICKED = nameof(QUERY_IS_BACK_CLICKED);
        public const string RECEIVED = nameof(RECEIVED);
        public const string REJECTED = nameof(REJECTED);
        public const string REVIEW = nameof(REVIEW);
        public const string REVIEW_WITH_US = nameof(REVIEW_WITH_US);
        public const string SECONDARY_DOCUMENT_SUBMISSION_STATUS = nameof(SECONDARY_DOCUMENT_SUBMISSION_STATUS);
        public const string SF_PENDING_CLEARING_UNFREEZE = nameof(SF_PENDING_CLEARING_UNFREEZE);
        public const string SUBMIT_DOCUMENT = nameof(SUBMIT_DOCUMENT);
        public const string SUBMIT_DOCUMENTS = nameof(SUBMIT_DOCUMENTS);
        public const string TRANSFER = nameof(TRANSFER);
        public const string WAITING_FOR_AVAILABLE_AGENT = nameof(WAITING_FOR_AVAILABLE_AGENT);

        /// <summary>The minimum age of an applicant, and the waits (in minutes) the error texts name.</summary>
        public const string MIN_18 = "18";
        /// <summary>
        /// These numbers are held as text so they can be passed straight into a format argument
        /// list. For example, TEN_MINUTE supplies "10" to a {0} placeholder. Any arithmetic on them
        /// would first need parsing.
        /// </summary>
        public const string TEN_MINUTE = "10";
        public const string THREE_MINUTES = "3";

        /// <summary>The paragraph tag a decision's reason message is stripped of.</summary>
        public const string ReplaceParagraph = "<p>";

        /// <summary>The conditions whose error page shows a message of their own.</summary>
        public static readonly string[] massageConditions = { QUALIFILE_SOFT_FAIL, QUALIFILE_HARD_FAIL, BUSINESS_BANK_ACCOUNT, CANNOT_BE_SAME_VESTING };
    }

    /// <summary>
    /// The local storage keys of the enrollment's application, decision, bundle and document state.
    /// </summary>
    public static class KnownKeys
    {
        /// <summary>
        /// Keys of local storage, each valued by its name. Saved data is found only under the exact
        /// same string, so renaming one of these leaves data saved earlier under the old key, where
        /// it is no longer read.
        /// </summary>
        public const string APPLICATION_STATE = nameof(APPLICATION_STATE);
        public const string AccessTokenKey = nameof(AccessTokenKey);
        public const string ApplicantApplicationResultKey = nameof(ApplicantApplicationResultKey);
        public const string ApplicationInfoKey = nameof(ApplicationInfoKey);
        public const string ApplicationInformationKey = nameof(ApplicationInformationKey);
        /// <summary>
        /// The value is the text BundleApplication2DetailsKey, digit included, since nameof keeps
        /// the identifier as written.
        /// </summary>
        public const string BundleApplication2DetailsKey = nameof(BundleApplication2DetailsKey);
        public const string CDReview = nameof(CDReview);
        public const string CheckSystem = nameof(CheckSystem);
        public const string CurrentBundlingApplicationKey = nameof(CurrentBundlingApplicationKey);
        public const string CurrentMpApplicationKey = nameof(CurrentMpApplicationKey);
        public const string DocumentSubmissionStatus = nameof(DocumentSubmissionStatus);
        public const string ExecutedProcess = nameof(ExecutedProcess);
        public const string HasRouteNumber = nameof(HasRouteNumber);
        public const string InitialDecisionKey = nameof(InitialDecisionKey);
        public const string MockDataKey = nameof(MockDataKey);
        public const string SandBoxNavRedirect = nameof(SandBoxNavRedirect);
        public const string WaitingForDocumentCheck = nameof(WaitingForDocumentCheck);
    }

    /// <summary>The query keys the enrollment's pages are handed.</summary>
    public static class CommonNavigationParams
    {
        /// <summary>
        /// Query keys valued by name. The page that sets a key and the page that reads it must use
        /// the same constant, because the key text is the identifier.
        /// </summary>
        public const string Email = nameof(Email);
        public const string IdParameter = nameof(IdParameter);
        public const string Navigation = nameof(Navigation);
        public const string PageStatus = nameof(PageStatus);
        public const string ProductType = nameof(ProductType);

        /// <summary>An id of none (the empty GUID).</summary>
        public const string EmptyGuid = "00000000-0000-0000-0000-000000000000";
    }

    /// <summary>The query keys of a boarding application: its HR address, an existing account, the managed portfolio session.</summary>
    public static class CommonParameterNames
    {
        /// <summary>
        /// Same rule as the navigation keys: HRUrl, HasExistingAccount and MpSession are the
        /// literal query key texts.
        /// </summary>
        public const string HRUrl = nameof(HRUrl);
        public const string HasExistingAccount = nameof(HasExistingAccount);
        public const string MpSession = nameof(MpSession);
    }

    /// <summary>The query keys of a bundle's state and of the Jalvitor Invest cross-sell flag.</summary>
    public static class AppConstant
    {
        /// <summary>
        /// The flag key's value is IS_JALVITOR_INVEST_CROSSSELL_FF, matched as exact text wherever
        /// the query is read.
        /// </summary>
        public const string BUNDLE_CKEY = nameof(BUNDLE_CKEY);
        public const string IS_JALVITOR_INVEST_CROSSSELL_FF = nameof(IS_JALVITOR_INVEST_CROSSSELL_FF);
    }

    /// <summary>
    /// The savings product's name in a bundle, and the unresolved-adverse look-up's flag asking for
    /// every document, resolved or not.
    /// </summary>
    public static class ApplicationConstants
    {
        /// <summary>
        /// The value is the text Savings, in that case, so a case-sensitive comparison with a
        /// product name that is upper-cased does not match.
        /// </summary>
        public const string Savings = nameof(Savings);
        /// <summary>
        /// Because it is a const, true is copied into each use at compile time, so callers compile
        /// as if they had written true. A different value only takes effect in assemblies rebuilt
        /// after the change.
        /// </summary>
        public const bool WILL_SHOW_ALL_DOCS = true;
    }

    /// <summary>The local settings key the signed-in account is kept under.</summary>
    public static class LocalSettingsKeysMigration
    {
        /// <summary>
        /// The settings key is the text AccountDtoModel; an account kept under any other key is not
        /// found through this constant.
        /// </summary>
        public const string AccountDtoModel = nameof(AccountDtoModel);
    }

    /// <summary>The status codes of the product flow's services: success, and an application with no product.</summary>
    public static class ProductFlowServiceStatusCode
    {
        /// <summary>
        /// Status codes are compared as the exact texts SUCCESS and NO_PRODUCT_ERROR_CODE, both
        /// case-sensitive under ordinal equality.
        /// </summary>
        public const string SUCCESS = nameof(SUCCESS);
        public const string NO_PRODUCT_ERROR_CODE = nameof(NO_PRODUCT_ERROR_CODE);
    }

    /// <summary>
    /// The document submission statuses that are new (every document submitted): only these send
    /// the confirmation mail and reload the results.
    /// </summary>
    public static class DocumentSubmissionApiResultState
    {
        /// <summary>
        /// The one state counted as new; its value is the text ALLDOCSUBMITTED.
        /// </summary>
        public const string ALLDOCSUBMITTED = nameof(ALLDOCSUBMITTED);

        /// <summary>
        /// Holds every state Contains accepts. Adding a constant to this array widens what Contains
        /// reports as a new submission.
        /// </summary>
        private static readonly string[] States = { ALLDOCSUBMITTED };

        /// <summary>
        /// Uses Enumerable.Contains with the default string comparer, so the test is ordinal and
        /// case-sensitive. ALLDOCSUBMITTED gives true, AllDocSubmitted gives false, and null gives
        /// false because no entry in the array is null.
        /// </summary>
        public static bool Contains(string state) => States.Contains(state);
    }

    /// <summary>Whether a live operator is ready for the identity check.</summary>
    public enum OperatorRequiredEnum
    {
        /// <summary>
        /// READY is the enum's only member and takes the default underlying value 0, so a field of
        /// this type left at its default already reads as READY.
        /// </summary>
        READY
    }

    /// <summary>
    /// Which way an application goes: its first submission, or the boarding of its accounts; it
    /// reads as its name, as the back end gives an application's direction.
    /// </summary>
    public sealed class ApplicationDirection
    {
        /// <summary>
        /// These two instances are the only ones that can exist, because the constructor is
        /// private. Their Name values are the texts Initial and Boarding. ApplicationDirection does
        /// not override Equals, so == compares references, which is reliable only because every
        /// value in use is one of these two instances.
        /// </summary>
        public static readonly ApplicationDirection Initial = new ApplicationDirection(nameof(Initial));
        public static readonly ApplicationDirection Boarding = new ApplicationDirection(nameof(Boarding));

        private ApplicationDirection(string name) => Name = name;

        public string Name { get; }

        /// <summary>
        /// Lets a direction stand wherever a string is expected. The null-conditional access makes
        /// a null direction convert to null instead of throwing.
        /// </summary>
        public static implicit operator string(ApplicationDirection direction) => direction?.Name;

        /// <summary>
        /// String interpolation and concatenation show the same Name that the implicit conversion
        /// gives, for example "Boarding".
        /// </summary>
        public override string ToString() => Name;
    }

    /// <summary>The direction the back end names (by its name, in any case), or none for another.</summary>
    public static class ApplicationDirectionExtensions
    {
        /// <summary>
        /// Compares the input with both names using OrdinalIgnoreCase, so "boarding" or "BOARDING"
        /// returns the shared Boarding instance. Null or any other text matches nothing, and
        /// FirstOrDefault returns null. The array is built anew on each call but holds the same two
        /// shared instances, so results still compare correctly by reference.
        /// </summary>
        public static ApplicationDirection ToApplicationDirection(this string direction)
            => new[] { ApplicationDirection.Initial, ApplicationDirection.Boarding }
                .FirstOrDefault(known => string.Equals(known.Name, direction, System.StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>The product names an application's name carries: the money plus account's.</summary>
    public static class ProductsConstant
    {
        /// <summary>
        /// The value is the identifier text MONEY_PLUS; whether an application's name is found to
        /// carry it depends on the comparison the caller applies.
        /// </summary>
        public const string MONEY_PLUS = nameof(MONEY_PLUS);
    }
}
