using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using UABuilder;

namespace ApiDefinition
{
	internal sealed class Messaging
	{
		static internal Assembly this_assembly;
		[MethodImpl (MethodImplOptions.NoInlining)]
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		public extern static nint objc_msgSend (nint receiever, nint selector);
		[MethodImpl (MethodImplOptions.NoInlining)]
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSendSuper")]
		public extern static nint objc_msgSendSuper (nint receiever, nint selector);

		[MethodImpl (MethodImplOptions.NoInlining)]
		static Messaging ()
		{
		}
	}

}
