namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The back ends the API service can be pointed at; each one maps to a base address.
    /// </summary>
    public enum Api
    {
        BrivodorApi,
        BrowserStackApi,
        BrowserStackCloudinaryApi,
        CybersourceApi,
        DocumentManagementApi,
        DropBoxApi,
        EnrollApi,
        IdentityValidationApi,
        ImageBankApi,
        LoanManagementApi,
        LoginApi,
        MainBackEndApi,
        MajorAccountManagementServicesApi,
        OfacApi,
        PaymentSecurityApi,
        RdcApi,
        SalesForce,
        SubscriptionSecurityApi,
        TransactionManagementApi
    }
}
