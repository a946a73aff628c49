/*
 * Exposes the Objective-C runtime's objc_msgSend function to managed code under several
 * signatures, so native methods can be called with different argument and return shapes. Every
 * declaration binds the same native symbol; a call only behaves correctly when the declaration
 * chosen matches the target selector's real parameter and return types.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ApiDefinition
{
    internal static class Messaging
    {
        /// <summary>
        /// Captured once, when the type initializes, from the type that declares it.
        /// </summary>
        internal static System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;
        
        /// <summary>
        /// Sends a selector with no arguments and returns the raw result as a pointer.
        /// </summary>
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr objc_msgSend (IntPtr receiever, IntPtr selector);
        
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr objc_msgSend (IntPtr receiever, IntPtr selector, IntPtr arg1);
        
        /// <summary>
        /// Same single-pointer call, but any native return value is ignored.
        /// </summary>
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);
        
        /// <summary>
        /// The I1 marshaling passes each bool as one byte, matching Objective-C BOOL, instead of
        /// the default four-byte bool marshaling.
        /// </summary>
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void objc_msgSend (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3, [MarshalAs(UnmanagedType.I1)] bool arg4, IntPtr arg5, IntPtr arg6, IntPtr arg7, IntPtr arg8, IntPtr arg9, IntPtr arg10, IntPtr arg11, IntPtr arg12, IntPtr arg13, IntPtr arg14, [MarshalAs(UnmanagedType.I1)] bool arg15, [MarshalAs(UnmanagedType.I1)] bool arg16, [MarshalAs(UnmanagedType.I1)] bool arg17, IntPtr arg18, [MarshalAs(UnmanagedType.I1)] bool arg19, [MarshalAs(UnmanagedType.I1)] bool arg20, [MarshalAs(UnmanagedType.I1)] bool arg21);
        
        /// <summary>
        /// Reads the native return value as a 32-bit int.
        /// </summary>
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static int int_objc_msgSend (IntPtr receiver, IntPtr selector);
        
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend (IntPtr receiver, IntPtr selector);
        
        [DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
        [MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void objc_msgSend (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);
    }
}
