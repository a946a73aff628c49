using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The splash's start: the brand's feature flags, the passcode entries cleared, and the way on to the login once
    /// its animation ends.
    /// </summary>
    public sealed partial class SplashViewModel
    {
        /// <summary>The passcode and its confirmation the device keeps between starts.</summary>
        private const string PasscodeKey = "Passcode";
        private const string PasscodeConfirmKey = "PasscodeConfirm";

        /// <summary>
        /// Reads the brand's feature flags from the configuration service and keeps them in the cache
        /// (<c>CacheKeys.FeatureFlagsKey</c>); a failed read keeps none.
        /// </summary>
        private void InitializeFeatureFlags(string brandCode)
        {
            _ = Task.Run(async () =>
            {
                var flags = await AppContainer.Instance.Resolve<IConfigurationApiHandler>().GetBoolFeatureFlagsAsync(brandCode, default);
                if (flags != null)
                    await AppContainer.Instance.Resolve<ICacheService>().SetAsync(Core.Utilities.Constants.CacheKeys.FeatureFlagsKey, flags);
            });
        }

        /// <summary>The passcode entries of an earlier start removed from the device's preferences.</summary>
        private void RemovePasscodeAndPasscodeConfirmFromKeyStore()
        {
            _preferencesService.Remove(PasscodeKey);
            _preferencesService.Remove(PasscodeConfirmKey);
        }

        /// <summary>The animation ended: the login page.</summary>
        private Task LogInAsync() => _navigationService.NavigateToPage(Utilities.Helpers.EPageRoute.LoginPage);
    }

    /// <summary>The names of the headers every call of the app carries.</summary>
    public static class Headers
    {
        public const string UserInformation = nameof(UserInformation);
        public const string UserAppVersion = nameof(UserAppVersion);
        public const string Brand = nameof(Brand);
    }

    /// <summary>A header's value encrypted with the run's key (<see cref="MoveMoney.Encrypter"/>).</summary>
    public static class Mask
    {
        public static string EncryptWithKey(string value) => MoveMoney.Encrypter.Encrypt(value);
    }

    /// <summary>The developer's trace of the start's steps.</summary>
    public static class Dev
    {
        public static void WriteLogTextForNextStep(string text) => System.Diagnostics.Debug.WriteLine(text);
    }
}
