/*
 * Declares an empty interface: implementing it requires no members, so any class can.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IChatWithEvoHelper
    {
    }
}
