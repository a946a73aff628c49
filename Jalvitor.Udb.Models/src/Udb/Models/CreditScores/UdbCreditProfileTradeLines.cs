/*
 * One group of tradelines: its classification, a description, how many accounts it holds and their
 * total balance as a decimal.
 */
using Jalvitor.Udb.Models.CreditScores.Enums;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbCreditProfileTradeLines
    {
        public decimal TotalBalance { get; set; }
        public UdbTradelineClassification Classification { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
    }
}
