/*
 * NotSet is 0 as the default; the real actions are numbered 1 through 4.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum UserActionType
    {
        /// <summary>
        /// Default NotSet value
        /// </summary>
        NotSet = 0,

        Creation = 1,

        Modification = 2,

        Deletion = 3,

        UserInteraction = 4
    }
}
