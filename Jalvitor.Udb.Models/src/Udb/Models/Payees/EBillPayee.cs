/*
 * Names the payee an e-bill belongs to by its display name and payee id.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class EBillPayee
    {
        public string DisplayName { get; set; }
        public long PayeeId { get; set; }
    }
}
