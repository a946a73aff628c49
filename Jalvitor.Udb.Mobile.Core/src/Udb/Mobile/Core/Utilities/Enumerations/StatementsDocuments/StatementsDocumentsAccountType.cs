/*
 * Account groups for statements and documents; only the first five members carry Description
 * labels.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments
{
    public enum StatementsDocumentsAccountType
    {
        [Description("Checking")]
        Checking,

        [Description("Savings")]
        Saving,

        [Description("Investments")]
        Investment,
        [Description("Loans")]
        Loan,
        [Description("Ixdezo")]
        Ixdezo,
        /// <summary>
        /// From here on the members have no label; Savings (5) and Loans (9) are separate values
        /// from Saving (1) and Loan (3), whose labels read "Savings" and "Loans".
        /// </summary>
        Savings,
        ShareCertificates,
        MoneyMarket,
        CreditCards,
        Loans,
        InternalAccounts
    }
}
