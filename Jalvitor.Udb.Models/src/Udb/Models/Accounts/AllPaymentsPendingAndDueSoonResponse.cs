/*
 * Pairs pending and due-soon loan payments with pending and due-soon e-bills for a single
 * response.
 */
using Jalvitor.Udb.Models.Payees;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AllPaymentsPendingAndDueSoonResponse
    {
        public IEnumerable<LoanPaymentPending_DueResponse> LoansPayments { get; set; }
        public IEnumerable<EbillsPendingAndDueSoon> EBillsPayments { get; set; }
    }
}
