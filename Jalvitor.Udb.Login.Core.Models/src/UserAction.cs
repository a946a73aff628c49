/*
 * Declares UserAction as a public sealed class with no members of its own.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UserAction
    {
    }
}
