/*
 * Declares an interface with no members, so implementing it requires no code.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IManageAlertsBaseApiHandler
    {
    }
}
