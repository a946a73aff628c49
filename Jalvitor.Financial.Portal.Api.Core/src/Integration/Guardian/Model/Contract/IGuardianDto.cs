namespace Jalvitor.Integration.Guardian.Model.Contract
{
    /// <summary>
    /// Marks a request that carries the device and session data the Guardian risk check reads.
    /// </summary>
    public interface IGuardianDto
    {
    }
}
