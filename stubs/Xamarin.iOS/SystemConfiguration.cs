// Stands in for the network-state parts of Xamarin.iOS that Xamarin.Essentials' iOS Connectivity reads:
// CoreFoundation's CFRunLoop and NativeObject, SystemConfiguration's NetworkReachability (reachability of the default
// route or of a host, from this machine's network interfaces, with a change notification delivered on the main run
// loop) and CoreTelephony's CTCellularData (this machine has no cellular radio: its data is never restricted); and
// Foundation's LinkerSafe, the assembly attribute that marks Essentials as safe to link. Xamarin.iOS carries its own
// System.Drawing.Rectangle, which Essentials' API names: here it is .NET's.
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Foundation;

[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(System.Drawing.Rectangle))]

namespace Foundation
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class LinkerSafeAttribute : Attribute { }
}

namespace CoreFoundation
{
	public class NativeObject : IDisposable
	{
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	public class CFRunLoop : NativeObject
	{
		static readonly CFRunLoop main = new CFRunLoop(NSRunLoop.Main);

		CFRunLoop(NSRunLoop loop) => Loop = loop;

		internal NSRunLoop Loop { get; }

		public static CFRunLoop Main => main;

		public static NSString ModeDefault => NSRunLoop.NSDefaultRunLoopMode;
	}
}

namespace SystemConfiguration
{
	using CoreFoundation;

	[Flags]
	public enum NetworkReachabilityFlags : uint
	{
		TransientConnection = 1 << 0,
		Reachable = 1 << 1,
		ConnectionRequired = 1 << 2,
		ConnectionOnTraffic = 1 << 3,
		InterventionRequired = 1 << 4,
		ConnectionOnDemand = 1 << 5,
		IsLocalAddress = 1 << 16,
		IsDirect = 1 << 17,
		IsWWAN = 1 << 18,
		ConnectionAutomatic = ConnectionOnTraffic,
	}

	public enum StatusCode
	{
		OK = 0,
		Failed = 1001,
	}

	/// <summary>
	/// Whether the default route (address 0.0.0.0) or a host can be reached: reachable while this machine has a
	/// working network interface other than loopback (for a host, one whose name also resolves); a loopback address
	/// is reachable and local. Once scheduled, the notification runs on the run loop whenever the machine's
	/// network availability or addresses change.
	/// </summary>
	public class NetworkReachability : NativeObject
	{
		public delegate void Notification(NetworkReachabilityFlags flags);

		readonly IPAddress address;
		readonly string host;
		Notification notification;
		CFRunLoop runLoop;

		public NetworkReachability(IPAddress ip) => address = ip ?? throw new ArgumentNullException(nameof(ip));

		public NetworkReachability(string address) => host = address ?? throw new ArgumentNullException(nameof(address));

		public bool TryGetFlags(out NetworkReachabilityFlags flags)
		{
			flags = 0;
			if (address != null && IPAddress.IsLoopback(address))
			{
				flags = NetworkReachabilityFlags.Reachable | NetworkReachabilityFlags.IsLocalAddress | NetworkReachabilityFlags.IsDirect;
				return true;
			}
			if (!HasWorkingInterface())
				return true;
			if (host != null && !Resolves(host))
				return true;
			flags = NetworkReachabilityFlags.Reachable;
			return true;
		}

		public StatusCode SetNotification(Notification callback)
		{
			notification = callback;
			return StatusCode.OK;
		}

		public bool Schedule(CFRunLoop runLoop, string mode)
		{
			if (runLoop == null)
				return false;
			if (this.runLoop == null)
			{
				NetworkChange.NetworkAvailabilityChanged += OnNetworkChanged;
				NetworkChange.NetworkAddressChanged += OnNetworkChanged;
			}
			this.runLoop = runLoop;
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (runLoop != null)
			{
				NetworkChange.NetworkAvailabilityChanged -= OnNetworkChanged;
				NetworkChange.NetworkAddressChanged -= OnNetworkChanged;
				runLoop = null;
			}
			notification = null;
			base.Dispose(disposing);
		}

		void OnNetworkChanged(object sender, EventArgs e)
		{
			var loop = runLoop;
			var callback = notification;
			if (loop == null || callback == null)
				return;
			TryGetFlags(out var flags);
			loop.Loop.Enqueue(() => callback(flags));
		}

		static bool HasWorkingInterface() =>
			NetworkInterface.GetAllNetworkInterfaces().Any(i => i.OperationalStatus == OperationalStatus.Up
				&& i.NetworkInterfaceType != NetworkInterfaceType.Loopback);

		static bool Resolves(string name)
		{
			try
			{
				return Dns.GetHostAddresses(name).Length > 0;
			}
			catch (SocketException)
			{
				return false;
			}
		}
	}
}

namespace CoreTelephony
{
	public enum CTCellularDataRestrictedState : ulong
	{
		Unknown = 0,
		Restricted = 1,
		NotRestricted = 2,
	}

	/// <summary>The cellular data setting of a machine with no cellular radio: never restricted, never changing.</summary>
	public class CTCellularData : NSObject
	{
		public CTCellularDataRestrictedState RestrictedState => CTCellularDataRestrictedState.NotRestricted;

		public Action<CTCellularDataRestrictedState> RestrictionDidUpdateNotifier { get; set; }
	}
}
