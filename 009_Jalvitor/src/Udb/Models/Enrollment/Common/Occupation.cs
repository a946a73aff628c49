namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// An occupation an applicant can choose (no member is read by the client yet).
    /// </summary>
    public sealed class Occupation
    {
    }
}
