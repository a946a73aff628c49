/*
 * Declares a generic Model property of type T that implementers can read and write.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public interface IDataBackModel<T>
    {
        T Model { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
