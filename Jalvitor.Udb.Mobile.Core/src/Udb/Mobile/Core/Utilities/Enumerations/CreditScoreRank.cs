namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The band a credit score falls in, as the credit score bar holds it.
    /// </summary>
    public enum CreditScoreRank
    {
        POOR
    }
}
