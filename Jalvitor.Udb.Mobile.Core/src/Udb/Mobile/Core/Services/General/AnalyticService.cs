/*
 * Wraps App Center analytics and crash reporting behind IAnalyticService, gated by a flag that
 * Init reads from the "pin_enabled" preference. Init must run first: until then the flag is false,
 * and every event and exception call sends nothing. Event calls go through TrackEventAsync into
 * the private TrackEvent. It appends the package, app version, OS version, manufacturer and model
 * to the data and sends it under a platform-prefixed name. Exception calls go through LogException
 * to Crashes.TrackError, and StartTimer and StopTimer pair a Stopwatch with an "Elapsed Time"
 * event.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class AnalyticService : IAnalyticService
    {
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IPrisatixImplementationService _prisatixImplementationService;
        private string Package => AppInfo.PackageName;
        private string VersionApp => AppInfo.VersionString;
        private string OSVersion => DeviceInfo.VersionString;
        private string Manufacturer => DeviceInfo.Manufacturer;
        private string Model => DeviceInfo.Model;
        //Keys
        private readonly string PackageKey = nameof(PackageKey);
        private readonly string VersionAppKey = nameof(VersionAppKey);
        private readonly string ManufacturerKey = nameof(ManufacturerKey);
        private readonly string ModelKey = nameof(ModelKey);
        private readonly string MethodNameKey = nameof(MethodNameKey);
        /// <summary>
        /// False until Init runs, and read by both TrackEvent and LogException. Any event or
        /// exception reported before Init, or while the "pin_enabled" preference is false or
        /// absent, is dropped without error.
        /// </summary>
        private bool EnableTrackingEvents;

        public AnalyticService(IDeviceInformationService deviceInformationService, IPrisatixImplementationService prisatixImplementationService)
        {
            _deviceInformationService = deviceInformationService;
            _prisatixImplementationService = prisatixImplementationService;
        }

        public void Init()
        {
            // Preferences.Get returns the default false when the key was never stored, so tracking
            // is off unless the preference was set. The flag is captured once here, so a later
            // change to the preference has no effect until Init is called again.
            EnableTrackingEvents = Preferences.Get("pin_enabled", default(bool));
            if (EnableTrackingEvents)
            {
                // Only Android and iOS start the SDK, each with its own key from
                // Constants.AppCenterKey; on any other RuntimePlatform nothing is started.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        AppCenter.Start(Constants.AppCenterKey.Android, typeof(Analytics), typeof(Crashes));
                        break;
                    case Device.iOS:
                        AppCenter.Start(Constants.AppCenterKey.iOS, typeof(Analytics), typeof(Crashes));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the five app and device fields to the caller's dictionary itself rather than to a
        /// copy. Dictionary.Add throws ArgumentException if one of those keys is already present,
        /// for example "ModelKey". Passing the same dictionary twice therefore throws on the second
        /// call.
        /// </summary>
        private void TrackEvent(string tag, Dictionary<string, string> eventData)
        {
            if(EnableTrackingEvents)
            {
                eventData.Add(PackageKey, Package);
                eventData.Add(VersionAppKey, VersionApp);
                // This key is the literal "OSVersion" produced by nameof, while the other four
                // keys are the strings held in the key fields, such as "PackageKey".
                eventData.Add(nameof(OSVersion), OSVersion);
                eventData.Add(ManufacturerKey, Manufacturer);
                eventData.Add(ModelKey, Model);
                // The event name is the platform joined to the tag by an underscore, for example
                // "Android_Elapsed Time" when StopTimer runs on Android.
                Analytics.TrackEvent($"{Device.RuntimePlatform}_{tag}", eventData);
            }
        }
        /// <summary>
        /// Stops the stopwatch the caller got from StartTimer and reports it. Seconds, Milliseconds
        /// and Minutes are TimeSpan components, not totals: 2 min 30.25 s gives minutes "2",
        /// seconds "30" and milliseconds "250". Ticks holds the full duration, 1502500000. Hours
        /// are not reported, so 1 h 5 min shows minutes "5".
        /// </summary>
        public void StopTimer(Stopwatch stopwatchMetrics, string nameMethod)
        {
            stopwatchMetrics.Stop();
            TrackEvent("Elapsed Time", new Dictionary<string, string>
                        {
                            { MethodNameKey, nameMethod },
                            { "elapsed_time_seconds", stopwatchMetrics.Elapsed.Seconds.ToString() },
                            { "elapsed_time_millisecond", stopwatchMetrics.Elapsed.Milliseconds.ToString() },
                            { "elapsed_time_ticks", stopwatchMetrics.Elapsed.Ticks.ToString() },
                            { "elapsed_time_minutes", stopwatchMetrics.Elapsed.Minutes.ToString() }
                        }
                      );
        }

        public Task TrackEventAsync(string tag) => TrackEventAsync(tag, null);

        /// <summary>
        /// Runs synchronously and returns an already completed task. A null data argument becomes
        /// an empty dictionary, so TrackEvent always has a dictionary to add to.
        /// </summary>
        public Task TrackEventAsync(string tag, Dictionary<string, string> data)
        {
            TrackEvent(tag, data ?? new Dictionary<string, string>());
            return Task.CompletedTask;
        }

        public Stopwatch StartTimer() => Stopwatch.StartNew();

        /// <summary>
        /// The returned task is discarded; because TrackEventAsync works synchronously, the event
        /// is sent before Event returns whenever tracking is on.
        /// </summary>
        public void Event(string name, AnalyticEventParams parameters = null) => TrackEventAsync(name, parameters);

        /// <summary>
        /// Creates a fresh AnalyticEventParams on each call and adds one name and value pair to it
        /// through its own Param method.
        /// </summary>
        public AnalyticEventParams Param(string name, string value) => new AnalyticEventParams().Param(name, value);

        /// <summary>
        /// Sends the exception to crash reporting with the given details, when tracking is on.
        /// </summary>
        public void LogException(System.Exception exception, Dictionary<string, string> data = null)
        {
            if (EnableTrackingEvents)
                Crashes.TrackError(exception, data ?? new Dictionary<string, string>());
        }

        /// <summary>
        /// Reports the exception with no extra details before returning an already completed task.
        /// </summary>
        public Task LogExceptionAsync(System.Exception exception)
        {
            LogException(exception);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Records the source under the same "MethodNameKey" key that StopTimer uses for the method
        /// name.
        /// </summary>
        public void LogError(System.Exception exception, string source)
            => LogException(exception, new Dictionary<string, string> { { MethodNameKey, source } });

        /// <summary>
        /// Same as LogException with no extra details.
        /// </summary>
        public void TrackError(System.Exception exception) => LogException(exception);
    }
}
