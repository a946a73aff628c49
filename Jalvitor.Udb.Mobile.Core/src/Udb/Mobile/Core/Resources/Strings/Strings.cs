namespace Jalvitor.Udb.Mobile.Core.Resources.Strings
{
    /// <summary>
    /// Keys of the app's pages and texts that no store of the tree holds a value for.
    /// </summary>
    public static class Strings
    {
        public const string Url_HtmlViewer_CasttraDBPage = nameof(Url_HtmlViewer_CasttraDBPage);

        /// <summary>
        /// The quotes banner's text before its time, read from the text store by its entry name.
        /// </summary>
        /// <summary>
        /// The alert handlers' refusals of an amount or a day count out of the bank's limits, read from
        /// the text store by their entry names.
        /// </summary>
        public static string fld_AlertCreateValidationText => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(fld_AlertCreateValidationText), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        public static string fld_CDMaturityAlertCreateValidationText => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(fld_CDMaturityAlertCreateValidationText), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        /// <summary>
        /// The password reset's notice to a security key's user, and its failure's lead-in.
        /// </summary>
        public static string yubikeyResetPswd => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(yubikeyResetPswd), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public static string yubikeyResetPswd1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(yubikeyResetPswd1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public static string SORRY => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(SORRY), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        public static string QUOTES_AND_HOLDINGS_BANNER_TEXT => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(QUOTES_AND_HOLDINGS_BANNER_TEXT), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        /// <summary>The taxes card's helper text when the amount is below its minimum.</summary>
        public static string HOLDING_LIST_REBALANCE_TAXES_BELOW_MINIMUM_DOLLAR_VALUE_ERROR_MESSAGE => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(HOLDING_LIST_REBALANCE_TAXES_BELOW_MINIMUM_DOLLAR_VALUE_ERROR_MESSAGE), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        /// <summary>The credit score terms screen's title, lead-in and terms, the connection's notice and its button.</summary>
        public static string CreditScoreTermsTitle => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CreditScoreTermsTitle), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public static string CreditScoreTermsDescripcionTitle => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CreditScoreTermsDescripcionTitle), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public static string CreditScoreTermsDescription => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CreditScoreTermsDescription), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public static string CheckInternetConnection => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CheckInternetConnection), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public static string Ok => Jalvitor.Udb.Mobile.Resources.TextResources.Ok;
    }
}
