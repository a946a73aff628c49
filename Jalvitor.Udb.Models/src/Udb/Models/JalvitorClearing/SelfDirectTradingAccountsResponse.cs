/*
 * Lists internal investment accounts alongside a total portfolio balance, a day change amount and
 * that day change as a percentage.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
    using System.Collections.Generic;

    public sealed class SelfDirectTradingAccountsResponse
    {
        public IEnumerable<InvestmentAccount> Internal { get; set; }
        public decimal TotalPortfolioBalance { get; set; }
        public decimal DayChange { get; set; }
        public decimal SDTDayChangePercentage { get; set; }
    }
}
