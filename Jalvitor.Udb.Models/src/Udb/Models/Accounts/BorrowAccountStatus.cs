namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The status of a borrow account (BorrowAccount.AccountStatusId).
    /// </summary>
    public enum BorrowAccountStatus
    {
        Unknown,
        Active
    }

    /// <summary>
    /// The status of a bank account (BankAccount.AccountStatusId).
    /// </summary>
    public enum BankAccountStatus
    {
        Unknown,
        Active,
        Registered
    }

    public enum BankAccountDebitCredit
    {
        Debit,
        Credit
    }
}
