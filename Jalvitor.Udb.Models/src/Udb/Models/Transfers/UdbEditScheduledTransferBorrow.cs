/*
 * Adds an extra principal amount and a receiving account id to a scheduled-transfer edit.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class UdbEditScheduledTransferBorrow : UdbEditScheduledTransferBase
    {
        public decimal AdditionalPrincipal { get; set; }
        public int RecievingAccountId { get; set; }
    }
}
