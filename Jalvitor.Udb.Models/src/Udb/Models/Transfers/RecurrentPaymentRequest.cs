namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// The payment of a scheduled (recurring) transfer: the sending account, how much and of which amount option.
    /// </summary>
    public sealed class RecurrentPaymentRequest
    {
        public int AccountId { get; set; }
        public decimal Amount { get; set; }
        public AmountOptions AmountType { get; set; }
    }
}
