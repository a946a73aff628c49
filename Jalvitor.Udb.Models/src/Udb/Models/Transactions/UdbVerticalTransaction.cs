/*
 * Base of UdbInvestTransaction and UdbRiaTransaction: the account id, description, amount, date
 * and category they share.
 */
using System;

namespace Jalvitor.Udb.Models.Transactions
{
    public class UdbVerticalTransaction
    {
        public Int64 AccountId { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public String Category { get; set; }
    }
}
