/*
 * Declares a Xamarin.iOS binding for a native Objective-C device-collection class.
 * RMDeviceInventory exposes configuration selectors and CollectDeviceDNA. CollectDeviceDNA takes a
 * delegate whose selectors follow the IRMDeviceInventoryDelegate protocol. Callers subclass
 * RMDeviceInventoryDelegate and get the string passed to DidCompletedCollectingDeviceDNA.
 * Messaging declares typed objc_msgSend entry points, one per argument shape.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Foundation;
using UIKit;
using ObjCRuntime;

namespace RiskAuthDeviceDNA
{
	/// <summary>
	/// Only the completion selector belongs to this interface; the two error callbacks are declared
	/// only on the abstract model class.
	/// </summary>
	public interface IRMDeviceInventoryDelegate : INativeObject, System.IDisposable {

		[Export ("didCompletedCollectingDeviceDNA:")]
		void DidCompletedCollectingDeviceDNA (string deviceDNA);
	}

	[Register ("RMDeviceInventory", true)]
	public sealed partial class RMDeviceInventory : NSObject {

		/// <summary>
		/// The selector ends in a single colon, so this overload takes exactly one argument, the
		/// delegate.
		/// </summary>
		[Export ("collectDeviceDNA:")]
		public void CollectDeviceDNA (RMDeviceInventoryDelegate @delegate) { }

		/// <summary>
		/// The two colons in the selector map to the parameters in order: delegate first, then
		/// timeOut.
		/// </summary>
		[Export ("collectDeviceDNA:withTimeout:")]
		public void CollectDeviceDNA (RMDeviceInventoryDelegate @delegate, int timeOut) { }

		[Export ("disableAttributes:")]
		public void DisableAttributes (NSObject[] attrList) { }

		[Export ("setDebugLoggable:")]
		public void SetDebugLoggable (bool val) { }

		[Export ("setRMDeviceId:")]
		public void SetRMDeviceId (string rmDeviceId) { }

		[Export ("setUniqueID:")]
		public void SetUniqueID (string cfuuid) { }

		[Export ("useCustomAttributes:")]
		public void UseCustomAttributes (NSDictionary attrDictList) { }

	}

	internal sealed class RMDeviceInventoryDelegateWrapper : BaseWrapper, IRMDeviceInventoryDelegate
	{

		[Export ("didCompletedCollectingDeviceDNA:")]
		public void DidCompletedCollectingDeviceDNA (string deviceDNA) { }

	}

	/// <summary>
	/// False marks this as a class defined from managed code rather than an existing native one;
	/// Model lets subclasses override just the callbacks they need.
	/// </summary>
	[Register ("ApiDefinition__RiskAuthDeviceDNA_RMDeviceInventoryDelegate", false)]
	[Model]
	public abstract class RMDeviceInventoryDelegate : NSObject, IRMDeviceInventoryDelegate {

		/// <summary>
		/// Abstract, so every subclass must handle completion, while both error callbacks default
		/// to doing nothing.
		/// </summary>
		[Export ("didCompletedCollectingDeviceDNA:")]
		public abstract void DidCompletedCollectingDeviceDNA (string deviceDNA);

		[Export ("didFailWithError:")]
		public virtual void DidFailWithError (NSError error) { }

		[Export ("didFinishWithError:")]
		public virtual void DidFinishWithError (NSObject[] errorList) { }

	}

}

namespace ApiDefinition
{
	internal sealed class Messaging {
		internal static Assembly this_assembly = typeof (Messaging).Assembly;

		/// <summary>
		/// Every overload binds the same native symbol with a different signature, because the
		/// marshaller needs the exact argument and return types for each call shape.
		/// </summary>
		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static nint objc_msgSend (nint receiever, nint selector);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static nint objc_msgSendSuper (nint receiever, nint selector);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static nint objc_msgSend (nint receiver, nint selector, uint arg1);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (nint receiver, nint selector, nint arg1);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (nint receiver, nint selector, nint arg1, int arg2);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static void objc_msgSend (nint receiver, nint selector, bool arg1);

		[DllImport ("/usr/lib/libobjc.dylib", EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		public extern static nint objc_msgSend (nint receiver, nint selector, int arg1);
	}

}

namespace RiskAuthDeviceDNA
{
	/// <summary>
	/// The uint values follow declaration order: Server is 0, User 1, Custom 2.
	/// </summary>
	public enum DdnaMode : uint
	{
		Server,
        User,
        Custom
	}
}
