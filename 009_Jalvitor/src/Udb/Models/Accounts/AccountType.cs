namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// An account's kind, as the account lists group them (an account's legacy type is its value).
    /// </summary>
    public enum AccountType
    {
        ALL,
        Checking,
        Savings,
        ShareCertificate,
        MoneyMarket,
        CreditCard,
        Loan,
        InternalAccount,
        BusinessChecking,
        BusinessSavings,
        BusinessShareCertificates,
        BusinessMarket,
        BusinessCreditCard,
        BusinessLoan,
        BusinessInternalAccount,
        INVESTMENT,
        ELRILIA_ACCOUNT,
        JALVITOR_INVEST
    }
}
