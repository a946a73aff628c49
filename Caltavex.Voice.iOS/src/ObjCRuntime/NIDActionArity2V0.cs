/*
 * Describes the native block form of an Action<NSDictionary, NSError> callback, along with a
 * managed wrapper that holds such a block.
 */
using Foundation;
using ObjCRuntime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UIKit;

namespace ObjCRuntime
{
    static partial class Trampolines
    {
        /// <summary>
        /// Arguments arrive as raw handles: first the block literal itself, then the dictionary
        /// pointer and the error pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [UserDelegateType(typeof(Action<NSDictionary, NSError>))]
        internal delegate void DActionArity2V0(nint block, nint arg1, nint arg2);
    }

    static partial class Trampolines
    {
        internal sealed class NIDActionArity2V0 : TrampolineBlockBase
        {
            public unsafe NIDActionArity2V0(BlockLiteral* block) : base(block)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void Invoke(NSDictionary arg1, NSError arg2)
            {
            }
        }
    }
}
