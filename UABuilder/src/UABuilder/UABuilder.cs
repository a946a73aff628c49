/*
 * Maps an empty managed class onto the Objective-C class registered as UABuilder.
 */
using System.Runtime.CompilerServices;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace UABuilder
{
	[Register("UABuilder", true)]
	public sealed class UABuilder : NSObject
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		static UABuilder ()
		{
		}
	}
}
