namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The values cached for the signed-in user, each under its name in lower case.
    /// </summary>
    public enum CacheChallengeType
    {
        UserGuidRegister,
        EmailHash
    }
}
