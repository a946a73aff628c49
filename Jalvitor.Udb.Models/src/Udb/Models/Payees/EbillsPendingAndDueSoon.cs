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

        /// <summary>
        /// The alert's kind (past due or upcoming e-bills), and the bill as the alerts sheet lists
        /// it: its payee's name, its amount and the day it is due.
        /// </summary>
        public string Category { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string PayeeNickname => Payee?.DisplayName;
        [Newtonsoft.Json.JsonIgnore] public decimal PrincipalAmount => AmountDue;
        [Newtonsoft.Json.JsonIgnore] public System.DateTime? ProcessDate => PaymentDueDateSpecified ? PaymentDueDate : (System.DateTime?)null;
    }
}
