namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// FINRA is 1, MEMBER is 2 and POLITICALFIGURE is 3. There is no 0 member.
    /// </summary>
    public enum TradingAffiliationType
    {
        FINRA = 1,
        MEMBER = 2,
        POLITICALFIGURE = 3
    }
}
