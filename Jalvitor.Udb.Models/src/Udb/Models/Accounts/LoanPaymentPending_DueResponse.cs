/*
 * Describes one loan payment that is pending or due, with its dates, amounts, state, display
 * strings and an alert type. DaysUntilDueString and Message hold ready-made text, and State and
 * DueType default to their zero enum value when unset.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    using Jalvitor.Udb.Models.Accounts.Enums;
    using System;

    public sealed class LoanPaymentPending_DueResponse
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? DueAmount { get; set; }
        public decimal? PaymentAmount { get; set; }
        public LoanPaymentState State { get; set; }

        public string LoanNickName { get; set; }
        public string PayMethodEvent { get; set; }
        public string DaysUntilDueString { get; set; }
        public string Message { get; set; }
        public string LoanTypeDescription { get; set; }
        public Jalvitor.Elrilia.Mobile.Core.Enums.PaymentAlert DueType { get; set; }
    }
}
