/*
 * Groups a payee's e-bills with the payee's display name, nickname, payee id and biller id.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class EBillsHistory
    {
        public string DisplayName { get; set; }
        public string NickName { get; set; }
        public EBill[] EBills { get; set; }
        public long PayeeId { get; set; }
        public long BillerId { get; set; }
    }
}
