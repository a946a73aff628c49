namespace Jalvitor.Elrilia.Models.Attributes
{
    /// <summary>
    /// Marks a request whose changes are audited; the properties to record are named by
    /// AuditableProperties and AuditableProperty on the request type.
    /// </summary>
    public interface IAuditable
    {
    }
}
