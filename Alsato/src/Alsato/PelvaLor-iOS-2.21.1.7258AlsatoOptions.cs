/*
 * Declares an options type registered with the Objective-C runtime that carries an environment
 * name, a platform version and two flags, each set through its own selector.
 */
using Foundation;
using UIKit;
using CoreGraphics;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace Alsato {
	[Register("AlsatoOptions", true)]
	public class AlsatoOptions : NSObject {
		public string EnvironmentName {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setEnvironmentName:")]
			set {
			}
		}
		
		public bool IsXamarinForms {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setIsXamarinForms:")]
			set {
			}
		}
		
		public string PlatformVersion {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setPlatformVersion:")]
			set {
			}
		}
		
		public bool ShouldIgnoreEmptyScanData {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setShouldIgnoreEmptyScanData:")]
			set {
			}
		}
		
		[MethodImpl (MethodImplOptions.NoInlining)]
		static AlsatoOptions ()
		{
		}
	}
}
