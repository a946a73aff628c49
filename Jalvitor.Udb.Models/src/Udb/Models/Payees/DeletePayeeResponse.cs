/*
 * Carries the outcome of deleting a payee: the payee's id and the confirmation number issued for
 * the deletion.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class DeletePayeeResponse
    {
        public long PayeeId { get; set; }
        public long ConfirmationNumber { get; set; }
    }
}
