using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.State;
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
	}
}
