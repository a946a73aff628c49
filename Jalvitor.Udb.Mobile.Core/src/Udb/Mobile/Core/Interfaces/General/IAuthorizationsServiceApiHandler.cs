/*
 * An interface with no members, so implementing it needs no code.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IAuthorizationsServiceApiHandler
    {
    }
}
