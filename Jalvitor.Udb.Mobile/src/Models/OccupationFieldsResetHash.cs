using Jalvitor.Udb.Models.Enrollment.Common;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The hash of an enrollment's occupation fields, loaded before they are saved and compared
    /// after, to tell whether they changed.
    /// </summary>
    public sealed class OccupationFieldsResetHash
    {
        private int _hash;

        public void LoadHash(ProfileEnrollment enrollment) => _hash = HashOf(enrollment);

        public bool CompareProperties(ProfileEnrollment enrollment) => _hash == HashOf(enrollment);

        private static int HashOf(ProfileEnrollment enrollment)
        {
            var details = enrollment?.OccupationDetails;
            return details == null ? 0 : System.HashCode.Combine(details.OccupationTypeId, details.OccupationId, details.OccupationStatusName, details.OccupationVerifyStatusId, details.IsCurrentEmployer);
        }
    }
}
