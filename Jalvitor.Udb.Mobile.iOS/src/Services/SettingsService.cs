using System;
using Foundation;
using UIKit;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed partial class SettingsService : ISettingsService
    {
        /// <summary>
        /// What the support-zone entry runs; the start sets it.
        /// </summary>
        public static Action AddSupportZoneFunction { get; set; }

        /// <summary>
        /// iOS has no developer options.
        /// </summary>
        public bool GetDeviceHasTurnedOnDeveloperOptions() => false;

        public void GoToDeveloperOptions()
        {
        }

        /// <summary>
        /// Opens the app's page of the Settings app, where its accessibility settings are.
        /// </summary>
        public void GoToAccessibilitySettings()
        {
            UIApplication.SharedApplication.OpenUrl(new NSUrl(UIApplication.OpenSettingsUrlString));
        }

        /// <summary>
        /// The major version of the system.
        /// </summary>
        public int GetVersionSdkInt() => new Version(UIDevice.CurrentDevice.SystemVersion).Major;
    }
}
