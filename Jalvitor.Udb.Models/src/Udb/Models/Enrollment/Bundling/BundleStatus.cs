namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>
    /// The bundling status of an application (no member is read by the client yet).
    /// </summary>
    public sealed class BundleStatus
    {
    }
}
