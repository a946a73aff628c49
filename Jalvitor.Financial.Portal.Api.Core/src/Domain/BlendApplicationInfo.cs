/*
 * Three enums for application group, application status and borrower role, each numbered from 1,
 * so a default 0 names no member.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// BlendApplicationGroupList
    /// </summary>
    public enum BlendApplicationGroupList
    {
        ExistingApplication = 1,
        ApplicationDeclined = 2,
        LoanFunded = 3,
        InFlightApplication = 4
    }

    /// <summary>
    /// BlendApplicationStatus
    /// </summary>
    public enum BlendApplicationStatus
    {
        ApplicationCreated = 1,
        ApplicationNotCreated = 2,
        ApplicationError = 3
    }

    /// <summary>
    /// BlendApplicationUserType
    /// </summary>
    public enum BlendApplicationUserType
    {
        /// <summary>
        /// Explicit values keep each number fixed even if members are reordered.
        /// </summary>
        SimpleBorrower = 1,
        CoBorrower = 2
    }
}
