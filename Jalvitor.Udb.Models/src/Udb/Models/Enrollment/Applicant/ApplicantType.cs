/*
 * Declares an applicant type enum whose only member, Primary, equals zero.
 */
namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    public enum ApplicantType
    {
        Primary
    }
}
