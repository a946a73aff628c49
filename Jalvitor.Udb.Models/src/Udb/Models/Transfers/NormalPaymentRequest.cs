using System;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// The payment of a one-time transfer: how much, of which amount option, on which date.
    /// </summary>
    public sealed class NormalPaymentRequest
    {
        public DateTime PaymentDate { get; set; }
        public decimal Amount { get; set; }
        public AmountOptions AmountType { get; set; }
    }
}
