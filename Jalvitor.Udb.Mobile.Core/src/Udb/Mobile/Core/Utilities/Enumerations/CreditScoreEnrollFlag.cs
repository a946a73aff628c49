namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Whether the credit score enrollment is shown: a first-time user enrolls, anyone else skips it.
    /// </summary>
    public enum CreditScoreEnrollFlag
    {
        FirstTimeEnrollment,
        SkipEnrollment
    }
}
