using Calnezo.Integration.MiSnap.Abstractions;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    /// <summary>
    /// Camera capture of checks and identity documents; each capture call completes asynchronously
    /// with MiSnapData.
    /// </summary>
    public interface IMiSnapService
    {
        Task<MiSnapData> TakeCheckFront(bool allowManualCapture);

        Task<MiSnapData> TakeCheckBack(bool allowManualCapture);

        /// <summary>
        /// Nullable result, so callers must handle a third state besides authorized and denied.
        /// </summary>
        Task<bool?> IsCameraAuthorized();

        Task<MiSnapData> TakeDriverLicense();

        Task<MiSnapData> TakeSelfie();

        Task<MiSnapData> TakeIDFront(bool allowManualCapture);

        Task<MiSnapData> TakeIDBack(bool allowManualCapture);

        void SetLicense();

        /// <summary>
        /// Sends the capture events recorded since the last upload to the analytics service.
        /// </summary>
        void UploadToMixPanelEvents();

        /// <summary>
        /// Captures the check's side ("front" or "back").
        /// </summary>
        Task<MiSnapData> PerformCheck(string side, bool allowManualCapture) => side == "front" ? TakeCheckFront(allowManualCapture) : TakeCheckBack(allowManualCapture);
    }
}
