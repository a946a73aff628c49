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
        JALVITOR_INVEST,
        /// <summary>The deposit accounts together (checking and savings), as the net worth's filter takes them.</summary>
        Deposits,
        /// <summary>The managed portfolios together, as the saving and investing tile groups them.</summary>
        ManagedPortfolio,
        /// <summary>A certificate of deposit, which pays no bill.</summary>
        CD,
        /// <summary>The certificates and the trading accounts, as a summary view picks them.</summary>
        CDS,
        TradeAccount,
        /// <summary>A time deposit, and one held in an IRA.</summary>
        TD,
        TDIRA
    }
}
