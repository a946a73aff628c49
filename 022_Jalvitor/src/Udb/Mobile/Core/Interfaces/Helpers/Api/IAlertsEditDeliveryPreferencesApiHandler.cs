using Jalvitor.Udb.Models.DeliveryMethod;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAlertsEditDeliveryPreferencesApiHandler
    {
        #region Methods

        Task<DeliveryMethodSettings> GetDeliveryMethodSettingsAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// When isCancel is true the given settings are returned and nothing is sent to the server.
        /// </summary>
        Task<DeliveryMethodSettings> UpdateDeliveryMethodSettingsAsync(DeliveryMethodSettings updateDeliveryMethodSettingsRequest, bool isCancel = false, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns null when the call fails.
        /// </summary>
        Task<VerificationResponse> GetVerificationCodeAsync(MultifactorRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
