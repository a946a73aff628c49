/*
 * Returns the new transaction's id as a string.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class CreateTransactionResponse
    {
        public string TransactionId { get; set; }
    }
}
