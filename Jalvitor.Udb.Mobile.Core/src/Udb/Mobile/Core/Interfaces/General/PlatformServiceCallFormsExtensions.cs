using System;
using System.IO;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using _GlobalVariables = Jalvitor.Udb.Mobile.GlobalVariables._GlobalVariables;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the login page's view model reads the device, version, theme and
    /// environment, over what the services hold.
    /// </summary>
    public static class PlatformServiceCallFormsExtensions
    {
        extension(IDeviceInformationService deviceInformationService)
        {
            public string Manufacturer => deviceInformationService.GetManufacturer();
            public string Model => deviceInformationService.GetDeviceModel();
            public string SystemName => deviceInformationService.RuntimePlatform;
            public string VersionString => deviceInformationService.GetOSVersion();
            public string VersionNumber => deviceInformationService.GetOSVersion();
        }

        extension(IVersionService versionService)
        {
            /// <summary>
            /// The installed app's version.
            /// </summary>
            public string NativeVersion => versionService.CurrentVersion;
        }

        extension(IResourceManager resourceManager)
        {
            /// <summary>
            /// The tenant theme in use (null before one is applied).
            /// </summary>
            public string ActiveTheme => _GlobalVariables.Instance.Theme;
        }

        public static void DismissKeyboard(this IKeyboardDismiss keyboardDismiss)
            => keyboardDismiss.HideKeyboard();

        public static IBrowserURLHelper GetBrowserURLHelper(this IBrowserURLHelper browserURLHelper)
            => browserURLHelper;

        /// <summary>
        /// The client-library information the back end at the address serves, as JSON text.
        /// </summary>
        public static async Task<string> GetUdbClientInfo(this IClientHandlerNativeService clientHandlerNativeService, Uri uri)
        {
            using var stream = await clientHandlerNativeService.GetResponseDataStream(uri.ToString());
            using var reader = new StreamReader(stream);
            return await reader.ReadToEndAsync();
        }

        /// <summary>
        /// The service makes its environments when it is made; nothing is left to set up.
        /// </summary>
        public static void InitEnvironments(this IEnvironmentsService environmentsService)
        {
        }

        /// <summary>
        /// The external environment of the name; null while none is configured, which is the case
        /// for every name: the clients' own environments carry the back end's address.
        /// </summary>
        public static T GetEnvironment<T>(this IEnvironmentsService environmentsService, string name) where T : class
            => null;

        /// <summary>
        /// The dialer keeps no handlers between visits, so there is nothing to clear.
        /// </summary>
        public static void ClearEvent(this IPhoneDialerService phoneDialerService)
        {
        }
    }
}
