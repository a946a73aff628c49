namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// An e-bill with its payment status, for pending and due-soon lists.
    /// </summary>
    public sealed class EbillsPendingAndDueSoon : EBill
    {
        public EBillPaymentStatus PaymentStatus { get; set; }
        public string EaiStatus { get; set; }
        public int DaysDiff { get; set; }
    }
}
