/*
 * Declares an empty sealed class whose only member is a public parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Tools
{
    public sealed class CommonTools
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommonTools()
        {
        }
    }
}
