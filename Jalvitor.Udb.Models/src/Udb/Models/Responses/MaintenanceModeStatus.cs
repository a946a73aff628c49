namespace Jalvitor.Udb.Models.Responses
{
    /// <summary>
    /// The back end's maintenance status ("normal" or "maintenance").
    /// </summary>
    public sealed class MaintenanceModeStatus
    {
        public string Status { get; set; }
    }
}
