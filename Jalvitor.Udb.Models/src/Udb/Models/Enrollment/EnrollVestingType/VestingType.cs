/*
 * Models vesting types for enrollment. VestingType holds a type's applicant bounds, ordinal and
 * display text. VestingTypeRequest names a vesting type with an applicant count, organization,
 * branch and owner, and VestingTypeResponse returns an applicant's id, name, type and identity id.
 */
using System;
namespace Jalvitor.Udb.Models.Enrollment.EnrollVestingType
{
    public sealed partial class VestingType
    {
        #region Properties
        public short Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// MinApplicants and MaxApplicants are ints, while a request's NumberOfApplicants is a
        /// short.
        /// </summary>
        public int MaxApplicants { get; set; }

        public int MinApplicants { get; set; }

        public string ApplicationTitle { get; set; }

        public int Ordinal { get; set; }

        public DateTime DateAdded { get; set; }

        public string Display { get; set; }

        public string Description { get; set; }
        #endregion
    }

    public sealed class VestingTypeRequest
    {
        #region Properties
        public Guid Id { get; set; }
        public string VestingTypeName { get; set; }
        public short NumberOfApplicants { get; set; }
        public int OrganizationId { get; set; }
        public string ApplicationType { get; set; }
        public string BranchName { get; set; }
        public bool IsBundling { get; set; }
        /// <summary>
        /// Nullable, so a request may carry no owner.
        /// </summary>
        public int? OwnerUserId { get; set; }
        #endregion
    }

    public sealed class VestingTypeResponse
    {
        #region Properties
        public string Name { get; set; }
        public Guid ApplicantId { get; set; }
        public string Type { get; set; }
        public string IdentityId { get; set; }
        #endregion
    }
}
