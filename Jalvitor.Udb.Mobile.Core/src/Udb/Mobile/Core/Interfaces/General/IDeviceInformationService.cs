using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Device Information Service
	/// </summary>
	public interface IDeviceInformationService
	{
		/// <summary>
		/// Constant representing running on iOS
		/// </summary>
		string PlatformiOS { get; }

		/// <summary>
		/// Constant representing running on Android
		/// </summary>
		string PlatformAndroid { get; }

		/// <summary>
		/// Constant representing running runtime platform
		/// </summary>
		string RuntimePlatform { get; }

		/// <summary>
		/// This property retrieves the OS version
		/// </summary>
		/// <returns>string of OS version</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetOSVersion();

		/// <summary>The device as the app's headers describe it: its platform and system version.</summary>
		string DeviceInformation => $"{RuntimePlatform} {GetOSVersion()}";

		/// <summary>
		/// This property retrieves the IP address
		/// </summary>
		/// <returns>string of IpAddress</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetIPAddress();

		/// <summary>
		/// Retrieve the App Version number
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetApplicationVersionNumber();

		/// <summary>
		/// Retrieve the App Build number
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetApplicationBuildNumber();

		/// <summary>
		/// Retrieve App Name
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetApplicationName();

		/// <summary>
		/// Retrieve the Package name / ID
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetPackageName();

		/// <summary>
		/// Retrieve the device model
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetDeviceModel();
		/// <summary>The device, as the cache's entries are kept under.</summary>
		string GetDevice() => GetDeviceModel();

		/// <summary>
		/// Retrieve the device manufacturer
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetManufacturer();

		/// <summary>
		/// Navigate to native device's developer options activity
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void GoToDeveloperOptions();

        /// <summary>
        /// Retrieve the build type: DEV, UAT, STG, PROD, etc.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetShortcutsBundle();

        /// <summary>
        /// Get a string created from the build type, buil number and version.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetApplicationBuildString();

        /// <summary>
        /// The values ErrorService sends with each tracked error: the app's version, the OS
        /// version, the manufacturer, the model and the package.
        /// </summary>
        string GetDeviceVersionForErrorTracking() => GetApplicationVersionNumber();

        string GetDeviceVersion() => GetOSVersion();

        string GetDeviceManufacturerForErrorTracking() => GetManufacturer();

        string GetDeviceModelForErrorTracking() => GetDeviceModel();

        string GetPackageForErrorTracking() => GetPackageName();

        /// <summary>The device's id (made once and kept in the preferences), and its hardware version (its model).</summary>
        string GetDeviceId() => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IPreferencesService>().GetTssc();

        string GetDeviceHardwareVersion() => GetDeviceModel();
    }
}
