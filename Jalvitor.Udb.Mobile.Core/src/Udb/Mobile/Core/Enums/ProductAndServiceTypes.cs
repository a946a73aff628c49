namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The kind of product a request is about.
    /// </summary>
    public enum ProductAndServiceTypes
    {
        InvestmentAccount
    }

    /// <summary>
    /// What a row's request asks the bank for.
    /// </summary>
    public enum SecurityType
    {
        RequestMoreInformation
    }
}
