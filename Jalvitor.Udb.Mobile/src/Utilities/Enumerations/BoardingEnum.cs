namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Lowercase snake_case member names, so the member name itself can match the status text.
    /// </summary>
    public enum BoardingEnum
    {
        completed,
        in_progress,
        boarding_error,
        not_approved,
        // Where the results screen's account boarding stands: not started, under way, done.
        NOT_STARTED,
        BOARDING,
        COMPLETED,
    }
}
