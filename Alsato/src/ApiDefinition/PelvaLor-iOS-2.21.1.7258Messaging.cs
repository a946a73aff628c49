/*
 * Declares P/Invoke entry points into the Objective-C runtime library so managed code can send
 * messages by raw handle. Each overload binds to objc_msgSend or objc_msgSendSuper and differs
 * only in return type and arguments. Callers pass a receiver handle, a selector handle, and then
 * up to four pointer-sized or boolean arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Foundation;
using UIKit;
using CoreGraphics;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace ApiDefinition {
	internal static class Messaging {
		/// <summary>
		/// Holds the assembly containing this class and is set once when the type initializes.
		/// </summary>
		internal static Assembly this_assembly = typeof (Messaging).Assembly;
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static IntPtr objc_msgSend (IntPtr receiever, IntPtr selector);
		
		/// <summary>
		/// The runtime expects the first argument of objc_msgSendSuper to point to an objc_super
		/// structure that holds the receiver and the superclass, not a bare object handle.
		/// </summary>
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static IntPtr objc_msgSendSuper (IntPtr receiever, IntPtr selector);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void xamarin_void_objc_msgSend (IntPtr receiver, IntPtr selector);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSendSuper (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2);
		
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);

		/// <summary>
		/// MarshalAs I1 passes the bool as a single byte, matching the size of an Objective-C BOOL,
		/// instead of the default four-byte marshalling.
		/// </summary>
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);
		
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSendSuper (IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);
	}
}
