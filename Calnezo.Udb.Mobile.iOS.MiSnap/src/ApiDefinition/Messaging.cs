/*
 * Declares P/Invoke bindings to the Objective-C runtime's message-send functions in libobjc, so
 * managed code can call a native selector directly on an object handle. The overloads differ by
 * argument count and return type.
 */
using System;
using System.Runtime.InteropServices;

using ObjCRuntime;
using Foundation;

namespace ApiDefinition
{
	internal static class Messaging
	{
		/// <summary>
		/// The assembly that contains this class, taken from its type.
		/// </summary>
		internal static System.Reflection.Assembly this_assembly = typeof(Messaging).Assembly;

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		public static extern IntPtr objc_msgSend (IntPtr receiever, IntPtr selector);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSendSuper")]
		public static extern IntPtr objc_msgSendSuper (IntPtr receiever, IntPtr selector);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		public static extern IntPtr objc_msgSend (IntPtr receiever, IntPtr selector, IntPtr arg1);

		/// <summary>
		/// Uses the same objc_msgSend entry point but is declared void, for one-argument selectors
		/// with no return value.
		/// </summary>
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		public static extern void objc_msgSend_ch(IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		public static extern IntPtr objc_msgSend (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2);
	}
}
