using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The query keys the product detail screens pass on.
    /// </summary>
    public static class C
    {
        public const string AccountId = nameof(AccountId);
        public const string SelectedBankAccount = nameof(SelectedBankAccount);
        public const string SingleAccountInformation = nameof(SingleAccountInformation);
        public const string TileSelected = nameof(TileSelected);
        public const string IsDocumentTile = nameof(IsDocumentTile);
        public const string MobileDepositFAQ = nameof(MobileDepositFAQ);
    }

    /// <summary>
    /// The routes the product detail screens open: the error pages and the statements list.
    /// </summary>
    public static class PageRoutes
    {
        public const string ERROR404_NOT_FOUND = "Error404NotFoundPage";
        public const string ERROR404_SERVER_ERROR_NOT_NETWORKAVAILABLE = "Error404NotNetworkAvailablePage";
        public const string STATEMENT_AND_DOCUMENTS = "StatementsDocumentsPage";
    }

    /// <summary>
    /// The keys of the error messages the product detail screens report.
    /// </summary>
    public static class ErrorMessages
    {
        public const string CANT_FIND_ACCOUNT_ID = nameof(CANT_FIND_ACCOUNT_ID);
        public const string BUILD_RESPONSE_EXCEPTION_MOBILE = nameof(BUILD_RESPONSE_EXCEPTION_MOBILE);
        public const string DOCUMENTS_GENERIC_ERROR = nameof(DOCUMENTS_GENERIC_ERROR);
    }

    /// <summary>
    /// The keys of the alerts' texts.
    /// </summary>
    public static class AlertTranslations
    {
        public const string APPLY_FOR_A_DEBIT_CARD_TITLE = nameof(APPLY_FOR_A_DEBIT_CARD_TITLE);
        public const string APPLY_FOR_A_DEBIT_CARD = nameof(APPLY_FOR_A_DEBIT_CARD);
        public const string FORGOT_PASSWORD_CANCEL_BTN = nameof(FORGOT_PASSWORD_CANCEL_BTN);
        public const string ACCEPT = nameof(ACCEPT);
        public const string GENERIC_ERROR_MESSAGE = nameof(GENERIC_ERROR_MESSAGE);
    }

    /// <summary>
    /// The keys of the validation messages.
    /// </summary>
    public static class ValidationMessages
    {
        public const string FETCH_SCHEDULE_TRANSFERS_ERROR = nameof(FETCH_SCHEDULE_TRANSFERS_ERROR);
    }

    /// <summary>
    /// The culture-specific text keys: a key is looked up as given.
    /// </summary>
    public static class CultureResources
    {
        public const string ACCOUNT_DETAILS_DEBIT_CARD = nameof(ACCOUNT_DETAILS_DEBIT_CARD);

        public static string GetResourceCultureKey(string key) => key;
    }

    /// <summary>
    /// Whether the device has internet access.
    /// </summary>
    public static class PingService
    {
        public static bool IsConnected() => Connectivity.NetworkAccess == NetworkAccess.Internet;
    }

    /// <summary>
    /// The route of the screen that says a product's documents are not available.
    /// </summary>
    public static class ProductDetailsPageHelper
    {
        public const string RouteAvailabilityInfoScreen = "AvailabilityInfoPage";
    }

    /// <summary>
    /// The storage key of the remote deposit's questions, kept per account.
    /// </summary>
    public static class ManageFeatureFAQHelper
    {
        public const string RDCFAQKey = nameof(RDCFAQKey);
    }

    /// <summary>
    /// The questions screen of a feature, as stored: whether the customer has reviewed it.
    /// </summary>
    public sealed class FAQQuestionPresentationModel
    {
        public bool IsReviewed { get; set; }
    }
}
