/*
 * Identifies a transaction to cancel by account number, id and a cancel reference.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class CancelTransactionRequest
    {
        public string AccountNumber { get; set; }

        public string Id { get; set; }

        public string TransCancelRef { get; set; }
    }
}
