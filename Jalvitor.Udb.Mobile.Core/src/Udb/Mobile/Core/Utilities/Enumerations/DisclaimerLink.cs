namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Which disclaimer the disclaimer helper opens.
    /// </summary>
    public enum DisclaimerLink
    {
        FDIC_Certificate,
        FDIC_Notice,
        Jalvitor_Clearing,
        NMLS,
        FINRA,
        SIPC,
        Investment_Disclosure,
        Online_Banking
    }
}
