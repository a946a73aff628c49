/*
 * Binds objc_msgSendSuper from libobjc through P/Invoke and returns the message result as a
 * native-sized integer.
 */
using System;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;

namespace ApiDefinition
{
    internal sealed class Messaging
	{
		[DllImport("/usr/lib/libobjc.dylib", EntryPoint = "objc_msgSendSuper")]
		public static extern nint objc_msgSendSuper(nint receiever, nint selector);
	}
}
