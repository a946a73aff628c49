namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// The place a zip code belongs to (no member is read by the client yet).
    /// </summary>
    public sealed class ZipCode
    {
    }
}
