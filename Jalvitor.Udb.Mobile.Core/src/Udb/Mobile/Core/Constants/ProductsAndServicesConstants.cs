namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The template names of the disclosure items the products and services content holds.
    /// </summary>
    public static class AssetItemTemplateNames
    {
        public const string FIDICCertificateTexSwipe = nameof(FIDICCertificateTexSwipe);
        public const string FIDICInformationTextSwipe = nameof(FIDICInformationTextSwipe);
        public const string PatriotActNoticeTextSwipe = nameof(PatriotActNoticeTextSwipe);
        public const string NMLSConsumerAccessLinkTextSwipe = nameof(NMLSConsumerAccessLinkTextSwipe);
    }

    /// <summary>
    /// The ids of the site's content entries the products and services screen reads.
    /// </summary>
    public static class SiteCoreConsts
    {
        public const string ProductsAndServices = nameof(ProductsAndServices);
        public const string ProductAndServicesDataSourceItemIdPath = nameof(ProductAndServicesDataSourceItemIdPath);
        public const string ProductsAndSeviceBankDisclousureIdPath = nameof(ProductsAndSeviceBankDisclousureIdPath);
        public const string PandaDataSourceInstanceId = nameof(PandaDataSourceInstanceId);
    }

    /// <summary>
    /// The keys of the values kept in the device's secure storage.
    /// </summary>
    public static class SecureStorageKeys
    {
        public const string AlertCounter = nameof(AlertCounter);
    }

    /// <summary>
    /// The interaction events the app records, their keys and values.
    /// </summary>
    public static partial class ApiConstants
    {
        public static class InteractionStudio
        {
            public const string AppExceptionEventKey = "AppException";
            public const string AssetDisplayedEventKey = "AssetDisplayed";
            public const string AssetClosedEventKey = "AssetClosed";
            public const string TurnoverKey = "Turnover";
            public const string AssetKeyType = "AssetType";

            public static class AssetKeyValues
            {
                public const string ProductAndServiceModal = nameof(ProductAndServiceModal);
            }
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class ApiConstants
    {
        /// <summary>The path of the upsell product details the interaction studio serves.</summary>
        public const string UPSELL_PRODUCTDETAILS_API_PATH = "upsell/productdetails/";
        /// <summary>The name of the saving and investing plans' call, as their cache is kept under it.</summary>
        public const string PlanSavingAndInvestingResponse = nameof(PlanSavingAndInvestingResponse);

        /// <summary>The interaction studio's address: the back end's, with its name.</summary>
        public static string InteractionStudioBaseUrl => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(InteractionStudioBaseUrl);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The first page of a paged call.</summary>
    public static class ApiPagingValues
    {
        public const int StartPage = 1;
    }
}
