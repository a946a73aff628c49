/*
 * Declares the asynchronous operations for delivery methods: checking a one-time code, reading the
 * settings, updating them and fetching the settings for a single method. The behaviour comes from
 * whichever class implements the interface.
 */
namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.DeliveryMethod;

    /// <summary>
    /// Contract for reading and changing how codes or notices are delivered, plus checking a
    /// delivered one-time code.
    /// </summary>
    public interface IUdbDeliveryMethodService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<VerificationResponse> ValidateDeliveryOtp(MultifactorRequest request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken);

        /// <summary>
        /// Besides the settings, the caller passes an isCancel flag through to the implementation.
        /// The call returns a DeliveryMethodSettings result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeliveryMethodSettings> UpdateDeliveryMethodSettings(DeliveryMethodSettings updateDeliveryMethodSettingsRequest, bool isCancel, CancellationToken cancellationToken);

        /// <summary>
        /// This is the only member that takes no cancellation token, so a caller cannot abort it.
        /// </summary>
        Task<DeliveryMethodSettings> GetDeliveryMethod(Jalvitor.Udb.Models.DeliveryMethod.Enums.DeliveryMethod deliveryMethod);
    }
}
