namespace Jalvitor.Udb.Client.Services.IBaseClient
{
    /// <summary>
    /// Action segments of the enrollment API's Disclosure routes (each named as its action).
    /// </summary>
    public static class DisclosureApi
    {
        public const string AssignDisclosuresForApplication = "AssignDisclosuresForApplication";
        public const string DisclosureAtlasInformation = "DisclosureAtlasInformation";
        public const string GetAccountOpeningDocument = "GetAccountOpeningDocument";
        public const string GetDisclosureAtlas = "GetDisclosureAtlas";
        public const string GetDisclosureDocument = "GetDisclosureDocument";
        public const string GetDisclosuresForApplication = "GetDisclosuresForApplication";
        public const string GetDisclosuresForOrganization = "GetDisclosuresForOrganization";
        public const string GetDocumentForApplication = "GetDocumentForApplication";
        public const string SetDisclosuresForApplication = "SetDisclosuresForApplication";
    }

    /// <summary>
    /// Action segments of the enrollment API's BundleApplication routes (each named as its action).
    /// </summary>
    public static class BundleApplicationApi
    {
        public const string CancelBundleApplication = "CancelBundleApplication";
        public const string CreateBundleApplication = "CreateBundleApplication";
        public const string GetCurrentBundlingApplications = "GetCurrentBundlingApplications";
    }

    /// <summary>
    /// Action segments of the enrollment API's Consumer routes (each named as its action).
    /// </summary>
    public static class ConsumerApi
    {
        public const string CDConfigByBrand = "CDConfigByBrand";
        public const string GetConsumerConfigInfo = "GetConsumerConfigInfo";
        public const string CreateApplication = "CreateApplication";
    }

    /// <summary>
    /// Action segments of the enrollment API's BaseToken routes (each named as its action).
    /// </summary>
    public static class BaseTokenApi
    {
        public const string UpdateTokenUsage = "UpdateTokenUsage";
    }
}
