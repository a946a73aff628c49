/*
 * Declares device-settings calls for a platform layer: whether developer options are on, opening
 * developer or accessibility settings, and reading the SDK version number.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    public interface ISettingsService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool GetDeviceHasTurnedOnDeveloperOptions();
        [MethodImpl(MethodImplOptions.NoInlining)]
        void GoToDeveloperOptions();
        [MethodImpl(MethodImplOptions.NoInlining)]
        void GoToAccessibilitySettings();
        [MethodImpl(MethodImplOptions.NoInlining)]
        int GetVersionSdkInt();
    }
}
