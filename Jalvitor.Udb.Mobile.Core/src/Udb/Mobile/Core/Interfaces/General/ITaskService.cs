namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The task service's contract (its callers use no members yet).
    /// </summary>
    public interface ITaskService
    {
    }
}
