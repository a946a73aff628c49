namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// The allocations of a managed portfolio's wealth products, by the product code's part.
    /// </summary>
    public enum BwAllocation
    {
        LPA,
        UHWP,
        CAP,
        BAP,
        GAP,
        NYPA,
        TAP
    }

    /// <summary>
    /// The portfolio allocations, by the code an answer gives.
    /// </summary>
    public enum PortfolioAllocation
    {
        LPA,
        LPB,
        LPC,
        BI,
        AIC,
        AC,
        BCG,
        BPO,
        CLCG,
        EG,
        UHWP,
        CAP,
        BAP,
        GAP,
        NYPA,
        TAP
    }

    /// <summary>
    /// The linked products of an application, by their product code.
    /// </summary>
    public enum LinkProducts
    {
        _BW_MANAGE,
        _BW_NOFAES,
        _MPO_INDC,
        _MPO_IRAC,
        _MPO_ROTHIRAC
    }

    /// <summary>
    /// The kinds of trading affiliation an applicant declares.
    /// </summary>
    public enum TradingAffiliationTypeEnum
    {
        StockExchangeFinraAffiliation,
        PoliticalExposureAffiliation
    }
}
