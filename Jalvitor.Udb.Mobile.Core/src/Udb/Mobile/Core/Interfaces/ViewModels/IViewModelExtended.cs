/*
 * Declares one Initialize method whose T parameter falls back to default(T) when omitted.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels
{
    public interface IViewModelExtended<T>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Initialize(T param = default);
    }
}
