/*
 * Declares a parameter object that is registered with the Objective-C runtime and holds account
 * and visitor ids, their dictionaries, and options; each property has only a setter, bound to a
 * native selector.
 */
using Foundation;
using UIKit;
using CoreGraphics;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace Alsato {
	/// <summary>
	/// The true argument marks this type as a wrapper for an existing native class named
	/// AlsatoInitParams.
	/// </summary>
	[Register("AlsatoInitParams", true)]
	public sealed class AlsatoInitParams : NSObject {
		public NSDictionary AccountData {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setAccountData:")]
			set {
			}
		}
		
		public string AccountId {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setAccountId:")]
			set {
			}
		}
		
		/// <summary>
		/// The C# name is AlsatoOptions, but the bound selector is setOptions:.
		/// </summary>
		public AlsatoOptions AlsatoOptions {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setOptions:")]
			set {
			}
		}
		
		public NSDictionary VisitorData {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setVisitorData:")]
			set {
			}
		}
		
		public string VisitorId {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setVisitorId:")]
			set {
			}
		}
		
		[MethodImpl (MethodImplOptions.NoInlining)]
		static AlsatoInitParams ()
		{
		}
	}
}
