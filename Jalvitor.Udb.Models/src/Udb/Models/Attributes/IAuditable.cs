namespace Jalvitor.Udb.Models.Attributes
{
    /// <summary>
    /// Marks a request whose changes go to the audit trail.
    /// </summary>
    public interface IAuditable
    {
    }
}
