/*
 * Reports errors to App Center and shows them to the user. Device details are read once at
 * construction. Init picks the secret for the platform and starts App Center with Analytics and
 * Crashes. TrackError puts the device details, the error type and the message ahead of any caller
 * data, and passes the set to Crashes.TrackError. For ApiException and BaseFeException the set is
 * split into several reports. ShowAsync shows an alert on the main page, and a separate flag
 * records the generic error state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed partial class ErrorService : IErrorService
    {
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IPrisatixImplementationService _prisatixImplementationService;
        private bool EnableTrackingEvents;

        /// <summary>
        /// Set while a screen shows the generic error state (the menu's try-again reads it).
        /// </summary>
        private bool _genericErrorState;

        public bool GetGenericErrorState() => _genericErrorState;

        /// <summary>
        /// Sets the flag at once; the returned task is already complete.
        /// </summary>
        public Task SetGenericErrorState(bool value)
        {
            _genericErrorState = value;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The most properties sent in one Crashes.TrackError call; AppCenterTrackError splits
        /// larger sets into batches of this size.
        /// </summary>
        public const int propertiesPerTrack = 20;
        public const int charactersPerProperty = 125;

        private string Package { get; }

        private string VersionApp { get; }
        
        private string OSVersion { get; }

        private string Manufacturer { get; }

        private string Model { get; }

        /// <summary>
        /// Device details are read once here and attached unchanged to every report.
        /// </summary>
        public ErrorService(IDeviceInformationService deviceInformationService, IPrisatixImplementationService prisatixImplementationService)
        {
            _deviceInformationService = deviceInformationService;
            _prisatixImplementationService = prisatixImplementationService;
            VersionApp = _deviceInformationService.GetDeviceVersionForErrorTracking();
            OSVersion = _deviceInformationService.GetDeviceVersion();
            Manufacturer = _deviceInformationService.GetDeviceManufacturerForErrorTracking();
            Model = _deviceInformationService.GetDeviceModelForErrorTracking();
            Package = _deviceInformationService.GetPackageForErrorTracking();
        }

        public void Init()
        {
            string appSecret = ErrorServiceConstants.AppSecret;

            // The platform name is compared with the names of the Device constants, so platforms
            // other than iOS and Android keep the generic secret.
            switch (DeviceInfo.Platform.ToString())
            {
                case nameof(Device.iOS):
                    appSecret = ErrorServiceConstants.AppSecretIos;
                    break;
                case nameof(Device.Android):
                    appSecret = ErrorServiceConstants.AppSecretAndroid;
                    break;
            }

            EnableTrackingEvents = !string.IsNullOrEmpty(appSecret);

            if (appSecret is not null)
            {
                // AlwaysSend sends pending crash reports without asking the user.
                Crashes.NotifyUserConfirmation(UserConfirmation.AlwaysSend);
                Microsoft.AppCenter.AppCenter.Start(appSecret, typeof(Analytics), typeof(Crashes));
            }
            else
            {
                EnableTrackingEvents = false;
            }
        }
        
        public void TrackError(Exception exception, bool isApiError, string message)
        {
            // Same as the full overload, with no extra data.
            TrackError(exception, isApiError, message, new Dictionary<string, string>());
        }

        public void TrackError(Exception exception, bool isApiError, string message, Dictionary<string, string> data)
        {
            // The fixed entries go in first. TryAdd below keeps the first value for a key, so
            // extra data whose limited key equals one of these, or an earlier key, is dropped.
            Dictionary<string, string> properties = new()
            {
                { ErrorServiceConstants.Type, isApiError ? ErrorServiceConstants.Api : ErrorServiceConstants.FeException },
                { ErrorServiceConstants.Message, message },
                { ErrorServiceConstants.Package, Package },
                { ErrorServiceConstants.VersionApp, VersionApp },
                { ErrorServiceConstants.OSVersion, OSVersion },
                { ErrorServiceConstants.Manufacturer, Manufacturer },
                { ErrorServiceConstants.Model, Model },
            };
            
            foreach (KeyValuePair<string, string> item in data)
            {
                properties.TryAdd(KeyLimit(item.Key), ValueLimit(item.Value));
            }

            const string pagePath = StringConstants.HygieneTrackError;
            
            AppCenterTrackError(exception, pagePath, properties);
        }

        private void AppCenterTrackError(Exception exception, string message, Dictionary<string, string> properties)
        {
            // For these two types, properties with null or empty values are dropped and the rest
            // are sent in batches, each as its own report of the same exception. For example, 27
            // non-empty properties give Ceiling(27 / 20) = 2 reports, one of 20 and one of 7. When
            // no value is non-empty, nothing is sent.
            if (exception is ApiException || exception is BaseFeException)
            {
                List<KeyValuePair<string, string>> propertiesToCount = properties.Where(x => !string.IsNullOrEmpty(x.Value)).ToList();

                // The decimal cast stops the division from truncating before Ceiling rounds up.
                int tracks = (int)Math.Ceiling((decimal)propertiesToCount.Count / propertiesPerTrack);

                for (int i = 0; i < tracks; i++)
                {
                    Dictionary<string, string> newProperties = propertiesToCount.Skip(i * propertiesPerTrack).Take(propertiesPerTrack).ToDictionary(x => $"{x.Key}", x => x.Value);

                    Crashes.TrackError(exception, newProperties);
                }
            }
            else
            {
                // Other exceptions send every property in one call, empty values included.
                Crashes.TrackError(exception, properties);
            }
        }

        public void SetUser(string user)
        {
            // Reports sent after this call carry the given user id.
            Microsoft.AppCenter.AppCenter.SetUserId(user);
        }

        /// <summary>
        /// Shows the error (an exception, or a platform error by its text) to the user on the
        /// current page, and reports it when asked to; with neither error nor message (a refusal that
        /// gives no error) there is nothing to show.
        /// </summary>
        public Task ShowAsync(object error, string message = null, bool trackError = false)
        {
            if (error == null && message == null)
                return Task.CompletedTask;
            // An error that is not an exception is wrapped with its ToString text, or with the
            // message when the error is null.
            var exception = error as Exception ?? new Exception(error?.ToString() ?? message);
            // A tracked error is always reported as a non-API error.
            if (trackError)
                TrackError(exception, false, message);
            // The message takes precedence over the exception's text. With no current application
            // or main page, nothing is shown and a completed task is returned.
            return Application.Current?.MainPage?.DisplayAlert(null, message ?? exception.Message, "OK") ?? Task.CompletedTask;
        }
    }
}
