/*
 * Declares one asynchronous share call; url defaults to an empty string when callers omit it.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface IShareComponent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Share(string message, string subject, string url = "");
    }
}
