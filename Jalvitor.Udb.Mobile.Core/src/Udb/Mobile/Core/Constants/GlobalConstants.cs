namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The disclosure pages the footer opens: pages of the bank's site, on the back end's address
    /// (BankSiteUrl/ and the constant's name).
    /// </summary>
    public static class GlobalConstants
    {
        static string BankSiteUrl => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + "BankSiteUrl/";

        public static string URL_FDIC_Certificate => BankSiteUrl + nameof(URL_FDIC_Certificate);
        public static string URL_FDIC_Notice => BankSiteUrl + nameof(URL_FDIC_Notice);
        public static string URL_NMLS => BankSiteUrl + nameof(URL_NMLS);
        public static string URL_JalvitorClearing => BankSiteUrl + nameof(URL_JalvitorClearing);
    }
}
