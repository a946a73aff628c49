/*
 * An IPositionTypeHelper that declares no members of its own.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class PositionTypeHelper : IPositionTypeHelper
    {

    }
}
