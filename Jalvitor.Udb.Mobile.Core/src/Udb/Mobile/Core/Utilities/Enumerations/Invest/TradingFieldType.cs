namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    /// <summary>
    /// The fields of a trade form that the trading validator checks.
    /// </summary>
    public enum TradingFieldType
    {
        NumberOfShares,
        LimitAndStopPrice
    }

    /// <summary>
    /// Where an order's amount stands against a fee's ceiling: under it, at it, or over it.
    /// </summary>
    public enum AllOrNothingExchangeOptions
    {
        NlsUnderMaxClearingFee,
        NlsAsMaxClearingFeeRequirement,
        NlsOverMaxClearingFee
    }
}
