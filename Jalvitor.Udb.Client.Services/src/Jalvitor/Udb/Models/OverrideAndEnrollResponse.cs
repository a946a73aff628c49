namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// The answer of an override-and-enroll request, which the legacy enrollment service receives
    /// in the UDB envelope (the envelope's data).
    /// </summary>
    public sealed class OverrideAndEnrollResponse
    {
    }
}
