namespace Jalvitor.Udb.Mobile.Core.Enums.Enrollments.Trading
{
    /// <summary>
    /// The trading application's product, by the code of its enrollment type's differentiator: the three trading
    /// products with catalogs of their own, and any other investment product.
    /// </summary>
    public enum ProductType
    {
        TradingBrokerageJoint,
        TradingTraditionalIRA,
        TradingRothIRA,
        Investment
    }
}
