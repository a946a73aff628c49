/*
 * Declares asynchronous captures for check, ID, driver-license and selfie images, each yielding
 * MiSnapData, plus a camera-permission query and a synchronous license setter.
 */
using System.Threading.Tasks;

namespace Calnezo.Integration.MiSnap.Abstractions
{
    public interface IMiSnap
    {
        Task<MiSnapData> TakeCheckFront(bool allowManualCapture = true);

        Task<MiSnapData> TakeCheckBack(bool allowManualCapture = true);

        Task<bool?> IsCameraAuthorized();

        /// <summary>
        /// Only capture here without an allowManualCapture option.
        /// </summary>
        Task<MiSnapData> TakeDriverLicense();

        Task<MiSnapData> TakeIDFront(bool allowManualCapture = true);

        Task<MiSnapData> TakeIDBack(bool allowManualCapture = true);

        Task<MiSnapData> TakeSelfie(bool allowManualCapture = true);

        void SetLicense(string license);
    }
}
