namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// A mutual fund buy or sell order, posted as is: the fund, the shares (a buy's amount in shares
    /// at the fund's price), the brokerage account it is placed in and its side.
    /// </summary>
    public sealed class MutualFundOrder
    {
        public string FundCode { get; set; }
        public decimal TransactionQuantity { get; set; }
        public string AccountNumber { get; set; }
        public Jalvitor.Udb.Models.Enums.TradingTransactionType Transaction { get; set; }
    }
}
