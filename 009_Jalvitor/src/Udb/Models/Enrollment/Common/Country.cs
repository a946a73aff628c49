namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// A country an applicant can choose (no member is read by the client yet).
    /// </summary>
    public sealed class Country
    {
    }
}
