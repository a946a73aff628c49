namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The walkthroughs whose steps the app reports to analytics; each is sent under its own name.
    /// </summary>
    public enum AnalyticWalkthroughNameType
    {
        UpdateDebitCardWalkthroughName,
        DebitCardLimitsWalkthroughName,
        ReportLostOrStolenCardWalkthroughName,
        TravelNotificationWalkthroughName,
        ReplacementDebitCardWalkthroughName,
    }

    /// <summary>
    /// How a reported walkthrough step ended.
    /// </summary>
    public enum AnalyticResultNameType
    {
        PositiveResult,
        NegativeResult,
    }
}
