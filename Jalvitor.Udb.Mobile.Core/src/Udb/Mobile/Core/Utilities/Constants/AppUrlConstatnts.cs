/*
 * Gathers the app's web addresses in one sealed class. The two enrollment addresses are static
 * fields that code may set at run time. The disclosure and agreement PDF addresses are
 * compile-time constants.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public sealed class AppUrlConstatnts
    {
        #region Enrollment Urls
        /// <summary>
        /// Neither enrollment field has an initializer, so each reads null until some code assigns
        /// it. Nothing in this class picks between the two.
        /// </summary>
        public static string EnrollmentUrl;
        public static string EnrollmentProductionUrl;
        #endregion Enrollment Urls

        //Jalvitor-Invest Disclosures
        #region PDF-JalvitorInvestDisclosures
        public const string PdfOnlineAccessAgreement = "https://www.bank.example/-/media/Jalvitor/Documents/Legal/UDB-Online-Access-Agreement---Legal-Comments-and-Compliance.pdf";
        public const string PdfMMS_Disclosure = "https://www.bank.example/-/media/Jalvitor/Documents/Legal/SMS-and-MMS-Disclosure--Jalvitor-Bank-OLD.pdf";

        /// <summary>
        /// Values of constants are copied into the assemblies that use them, so a changed address
        /// reaches callers in other assemblies only after they are rebuilt.
        /// </summary>
        public const string Overdraft_InvestDisclosureStatement = "https://www.bank.example/-/media/Jalvitor/Documents/E-Disclosure-Statement/E-Disclosure-Statement-Jalvitor.pdf";
        public const string Overdraft_InvestPersonalDepositAccountAgreement = "https://www.bank.example/-/media/Jalvitor/Documents/Legal/Personal-Deposit-Account-Agreement-and-Schedule-of-Fees--Jalvitor.pdf";
        public const string Overdraft_InvestPrivacyPolicy = "https://www.bank.example/-/media/Jalvitor/Documents/Legal/Privacy-and-Security/Privacy-Notice-Jalvitor.pdf";
        public const string Overdraft_InvestOverdraftCreditTC = "https://www.bank.example/-/media/Jalvitor/Documents/Legal/Overdraft-Line-of-Credit-Terms-Conditions.pdf";

        #endregion PDF-JalvitorInvestDisclosures
    }
}
