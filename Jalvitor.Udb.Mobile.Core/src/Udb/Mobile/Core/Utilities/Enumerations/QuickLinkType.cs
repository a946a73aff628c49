namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The reset flow a home-screen quick link opens.
    /// </summary>
    public enum QuickLinkType
    {
        resetOnlineBankingId,
        resetMemberNumberPassword
    }
}
