namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// The back end's state as the maintenance mode service reads it.
    /// </summary>
    public enum MaintenanceMode
    {
        NORMAL,
        MAINTENANCE
    }
}
