/*
 * Wraps the capture plugin for checks, identity documents, driver licenses and selfies, and keeps
 * a log of capture outcomes for analytics. Each image capture goes through Record, which awaits
 * the plugin's task and appends the capture method's name with a success flag to a shared list.
 * UploadToMixPanelEvents later sends one analytics event per logged capture and empties the list.
 * Both methods touch the list under a lock on the list itself, so a capture that finishes during
 * an upload waits for the upload before it is logged.
 */
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Calnezo.Integration.MiSnap.Abstractions;
using Calnezo.Integration.MiSnap;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class MiSnapService : IMiSnapService
    {
        /// <summary>
        /// The captures made since the last upload: which capture, and whether it gave an image.
        /// </summary>
        private readonly List<(string Capture, bool Success)> _captureEvents = new List<(string Capture, bool Success)>();
        private readonly IAnalyticService _analyticService;

        public MiSnapService(IAnalyticService analyticService)
        {
            _analyticService = analyticService;
        }

        public void SetLicense()
        {
            CrossMiSnap.SetConfigurationProperties("MISNAP_LICENSE_KEY_PLACEHOLDER", "MISNAP_SECONDARY_LICENSE_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// nameof supplies the logged event name, for example "TakeCheckFront"; the plugin call
        /// starts at once, and Record only waits for its result.
        /// </summary>
        public Task<MiSnapData> TakeCheckFront(bool allowManualCapture) => Record(nameof(TakeCheckFront), CrossMiSnap.Current.TakeCheckFront(allowManualCapture));

        public Task<MiSnapData> TakeCheckBack(bool allowManualCapture) => Record(nameof(TakeCheckBack), CrossMiSnap.Current.TakeCheckBack(allowManualCapture));

        /// <summary>
        /// Not passed through Record: only image captures enter the log.
        /// </summary>
        public Task<bool?> IsCameraAuthorized() => CrossMiSnap.Current.IsCameraAuthorized();

        public Task<MiSnapData> TakeDriverLicense() => Record(nameof(TakeDriverLicense), CrossMiSnap.Current.TakeDriverLicense());

        public Task<MiSnapData> TakeSelfie() => Record(nameof(TakeSelfie), CrossMiSnap.Current.TakeSelfie());

        public Task<MiSnapData> TakeIDFront(bool allowManualCapture) => Record(nameof(TakeIDFront), CrossMiSnap.Current.TakeIDFront(allowManualCapture));

        public Task<MiSnapData> TakeIDBack(bool allowManualCapture) => Record(nameof(TakeIDBack), CrossMiSnap.Current.TakeIDBack(allowManualCapture));

        /// <summary>
        /// Sends each capture recorded since the last upload as an analytics event (named by the
        /// capture, with whether it succeeded), then forgets them.
        /// </summary>
        public void UploadToMixPanelEvents()
        {
            lock (_captureEvents)
            {
                foreach (var (capture, success) in _captureEvents)
                {
                    // Each event is named after the capture method and carries one parameter,
                    // IsSuccess, as "True" or "False"; for example, a failed back-of-check capture
                    // sends TakeCheckBack with IsSuccess "False".
                    _analyticService.Event(capture, _analyticService.Param(nameof(MiSnapData.IsSuccess), success.ToString()));
                }
                // Clearing inside the same lock means no entry can be added between the loop and
                // the clear and then be lost unsent.
                _captureEvents.Clear();
            }
        }

        private async Task<MiSnapData> Record(string capture, Task<MiSnapData> captureTask)
        {
            // If the capture task throws, the exception propagates to the caller and nothing is
            // logged.
            var data = await captureTask;
            lock (_captureEvents)
            {
                // A null result counts as a failure, the same as IsSuccess being false.
                _captureEvents.Add((capture, data?.IsSuccess == true));
            }
            return data;
        }
    }
}
