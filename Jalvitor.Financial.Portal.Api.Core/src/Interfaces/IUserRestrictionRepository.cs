/*
 * Declares a yes-or-no check of a named restriction for a user id.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IUserRestrictionRepository
    {
        bool IsAllowed(int userId, string restrictionName);
    }
}
