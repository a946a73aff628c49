/*
 * Pairs an applicant type's numeric id with its name.
 */
namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantType
    {
        public int ApplicantTypeId { get; set; }
        public string ApplicantTypeName { get; set; }
    }
}
