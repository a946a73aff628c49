/*
 * Describes a money movement to create: account, decimal amount, transaction type and frequency,
 * execution date and tax year, plus the outside bank's account number, account type, routing
 * number, owner and name.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class CreateTransactionRequest
    {
        public string AccountNumber { get; set; }

        public decimal Amount { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Enums.TransactionType TransactionType { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Enums.TransactionFrequency Frequency { get; set; }

        public System.DateTime ExecutionDate { get; set; }

        /// <summary>
        /// A plain int, so it stays 0 when the caller does not set it.
        /// </summary>
        public int TaxYear { get; set; }

        public string BankAccountNumber { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Enums.AccountType BankAccountType { get; set; }

        public string BankRoutingNumber { get; set; }

        public string BankOwnerName { get; set; }

        public string BankName { get; set; }
    }
}
