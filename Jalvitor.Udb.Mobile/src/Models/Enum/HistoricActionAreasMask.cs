namespace Jalvitor.Udb.Mobile.Models.Enum
{
    /// <summary>
    /// The intercept a history entry was recorded from.
    /// </summary>
    public enum HistoricActionAreasMask
    {
        None,
        SetupSecurityQuestionsIntercept,
        ReactivateAccountIntercept
    }
}
