namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// FINRA is 1, MEMBER is 2 and POLITICALFIGURE is 3. There is no 0 member.
    /// </summary>
    public enum TradingAffiliationType
    {
        FINRA = 1,
        MEMBER = 2,
        POLITICALFIGURE = 3,
        // The additional personal information step's names: employed by a member firm, a company's director or
        // shareholder, a political figure.
        Employment = FINRA,
        Director = MEMBER,
        Political = POLITICALFIGURE
    }

    /// <summary>Where the member firm of an affiliation stands.</summary>
    public enum TradingAffiliationLocation
    {
        None,
        UnitedStates,
        Foreign
    }
}
