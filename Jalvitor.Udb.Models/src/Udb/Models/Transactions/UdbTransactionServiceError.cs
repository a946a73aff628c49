/*
 * Records an account, by id and number, whose request failed, with its error message.
 */
namespace Jalvitor.Udb.Models.Transactions
{
    public sealed class UdbTransactionServiceError
    {
        public int AccountId { get; set; }

        public string AccountNumber { get; set; }

        public string Error { get; set; }
    }
}
