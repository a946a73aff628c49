namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using Jalvitor.Udb.Models.Accounts;

    /// <summary>
    /// Spending screen results; any part may be null if not loaded.
    /// </summary>
    public sealed class SpendingAccountsResponse
    {
        public BankAccountsResponse CheckingAndSavingsResponse { get; set; }

        public IEnumerable<BorrowAccount> CreditCardAccountsResponse { get; set; }

        public InvestAccountResponse InvestAccountResponse { get; set; }
    
        /// <summary>The open accounts of each area the spending can be filtered by.</summary>
        public List<TransactionCriteriaAccount> BankAccounts { get; set; }
        public List<TransactionCriteriaAccount> BorrowAccounts { get; set; }
        public List<TransactionCriteriaAccount> InvestAccounts { get; set; }

        /// <summary>Every account of the answer: bank, borrow, then invest.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<TransactionCriteriaAccount> Accounts => new[] { BankAccounts, BorrowAccounts, InvestAccounts }.Where(group => group != null).SelectMany(group => group).ToList();
    }

    /// <summary>An account as the spending filter lists it.</summary>
    public sealed class TransactionCriteriaAccount
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        /// <summary>The account's id as the aggregator's transactions name it.</summary>
        public long ExternalTransactionAccountId => Id;
    }

    public static class TransactionCriteriaAccountExtensions
    {
        public static TransactionCriteriaAccount ToTransactionCriteriaAccount(this VerticalAccount account)
            => new TransactionCriteriaAccount { Id = account.Id, AccountNumber = account.AccountNumber, Name = account.LabelToDisplay ?? account.Name };
}
}
