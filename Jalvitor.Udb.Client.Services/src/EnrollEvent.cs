namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The enrollment step the legacy enrollment requests run in: started when the first request
    /// goes, then complete or in error with the message of the failure.
    /// </summary>
    public sealed class EnrollEvent
    {
        public EnrollEventStatus Status { get; set; }

        public string Message { get; set; }
    }

    public enum EnrollEventStatus
    {
        Started,
        Complete,
        Error
    }
}
