using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyServices;
using Device = Xamarin.Forms.Device;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Platform details plus a shortcut to the device's developer options.
    /// </summary>
    public sealed class DeviceInformationService: IDeviceInformationService
    {
        private readonly IDependencyService _dependencyService;

        [MethodImpl(MethodImplOptions.NoInlining)]
		public DeviceInformationService(IDependencyService dependencyService)
		{
			_dependencyService = dependencyService;
		}

		#region Properties
		public string PlatformAndroid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string PlatformiOS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string RuntimePlatform
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
	
		#endregion

		#region Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GoToDeveloperOptions()
		{
			// The platform service is resolved on every call, not cached.
			_dependencyService.Get<Essentials>().GoToDeveloperOptions();
		}
		#endregion

		#region Device and app details
		/// <summary>
		/// The app is the entry assembly (the start); its name and version stand for the app's.
		/// </summary>
		private static AssemblyName App => (Assembly.GetEntryAssembly() ?? typeof(DeviceInformationService).Assembly).GetName();

		public string GetOSVersion() => Environment.OSVersion.VersionString;

		/// <summary>
		/// The device's first IPv4 address that is not the loopback one; empty when it has none.
		/// </summary>
		public string GetIPAddress()
		{
			try
			{
				return Dns.GetHostAddresses(Dns.GetHostName())
					.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))?.ToString() ?? string.Empty;
			}
			catch (SocketException)
			{
				return string.Empty;
			}
		}

		public string GetApplicationVersionNumber() => App.Version?.ToString(3) ?? string.Empty;

		public string GetApplicationBuildNumber() => App.Version?.Revision.ToString() ?? string.Empty;

		public string GetApplicationBuildString() => App.Version?.ToString() ?? string.Empty;

		public string GetApplicationName() => App.Name;

		public string GetPackageName() => App.Name;

		public string GetDeviceModel() => Device.Idiom.ToString();

		public string GetManufacturer() => Device.RuntimePlatform;

		/// <summary>
		/// The bundle of the app's home-screen shortcuts, as the platform names it; empty on a
		/// platform that registers none.
		/// </summary>
		public string GetShortcutsBundle() => _dependencyService.Get<Jalvitor.Udb.Mobile.Utilities.DependencyServices.IDeviceInformation>()?.GetShortcutsBundle() ?? string.Empty;
		#endregion
	}
}
