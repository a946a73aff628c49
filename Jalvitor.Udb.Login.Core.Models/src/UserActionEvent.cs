/*
 * Declares UserActionEvent as an internal sealed class with no members, visible only in its
 * assembly.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    internal sealed class UserActionEvent
    {
    }
}
