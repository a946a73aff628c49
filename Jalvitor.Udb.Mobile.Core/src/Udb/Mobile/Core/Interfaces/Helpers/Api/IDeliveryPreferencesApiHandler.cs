/*
 * Declares the delivery-method calls: reading the current settings, sending an update that also
 * carries an isCancel flag, and checking a one-time passcode sent as a multifactor request. Every
 * call takes a cancellation token.
 */
using Jalvitor.Udb.Models.DeliveryMethod;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IDeliveryPreferencesApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<VerificationResponse> ValidateDeliveryOtp(MultifactorRequest request, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeliveryMethodSettings> UpdateDeliveryMethodSettings(DeliveryMethodSettings updateDeliveryMethodSettingsRequest, bool isCancel, CancellationToken cancellationToken);
    }
}
