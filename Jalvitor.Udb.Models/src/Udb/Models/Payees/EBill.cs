/*
 * Holds one electronic bill: the amount due, balance, due date, payee and whether it is paid. Each
 * Specified flag tells whether its companion value was actually supplied.
 */
namespace Jalvitor.Udb.Models.Payees
{
    using System;

    public class EBill
    {

        public decimal AmountDue { get; set; }


        public decimal OutstandingBalance { get; set; }


        public bool OutstandingBalanceSpecified { get; set; }


        public DateTime PaymentDueDate { get; set; }


        /// <summary>
        /// EbillsPendingAndDueSoon.ProcessDate reads PaymentDueDate only when this is true and
        /// otherwise yields null.
        /// </summary>
        public bool PaymentDueDateSpecified { get; set; }


        public EBillPayee Payee { get; set; }


        public long EBillId { get; set; }


        public bool Paid { get; set; }


        public bool HasStatement { get; set; }


        public bool HasStatementSpecified { get; set; }
    }
}
