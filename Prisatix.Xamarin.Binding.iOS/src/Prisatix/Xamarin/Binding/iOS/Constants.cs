using System;
using System.Runtime.CompilerServices;
using Foundation;
using ObjCRuntime;

namespace Prisatix.Xamarin.Binding.iOS {
	/// <summary>
	/// Static binding with no instance: each property reads an exported global symbol from the
	/// native Prisatix library by name.
	/// </summary>
	[Static]
	interface Constants {
		// extern double Prisatix_FrameworkVersionNumber;
		[Field("Prisatix_FrameworkVersionNumber", "Prisatix")]
		double Prisatix_FrameworkVersionNumber { get; }

		// extern NSString *const Prisatix_FrameworkVersionString;
		[Field("Prisatix_FrameworkVersionString", "Prisatix")]
		nint Prisatix_FrameworkVersionString { get; }
	}
}
