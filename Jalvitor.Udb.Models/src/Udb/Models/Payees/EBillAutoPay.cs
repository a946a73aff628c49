/*
 * Describes automatic payment of a payee's e-bills: the option chosen, an alert, the paying
 * account, and optional timing and amount limits.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class EBillAutoPay
    {
        public EBillAutoPayTypeAutoPayOption AutoPayOption { get; set; }
        public PaymentAlert Alert { get; set; }
        public string AccountCode { get; set; }
        public string AccountDisplayName { get; set; }
        public long DaysPriorToDueDate { get; set; }
        /// <summary>
        /// DaysPriorToDueDate and PayBelowAmount count only when their Specified flags are true.
        /// </summary>
        public bool DaysPriorToDueDateSpecified { get; set; }
        public decimal PayBelowAmount { get; set; }
        public bool PayBelowAmountSpecified { get; set; }
    }
}
