/*
 * Declares the asynchronous debit card operations: listing cards, reading and deleting card
 * activity, travel notifications, limit changes, changes to a card's state (activate, block, mark
 * hot, replace), fees, activation phone numbers and card orders. Every member returns a Task,
 * takes a CancellationToken last and is marked NoInlining. Several card operations name a card by
 * account id plus a card mask.
 */
namespace Jalvitor.Udb.Client.Services
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.DebitCards;

    public interface IUdbDebitCardService
    {
        /// <summary>
        /// Takes several bank account ids at once and returns one DebitCardResponse for all of
        /// them, with cif and teens passed along as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCardResponse> GetDebitCards(int[] bankAccountIds, string cif, string teens, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<DebitCardActivityResponse>> GetDebitCardActivity(int accountId, string cardNumber, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> DeleteDebitCardActivityEntry(int entryId, CancellationToken cancellationToken);

        /// <summary>
        /// Travel notifications are read by debit card id, while adding and deleting them go by
        /// account id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<TravelNotification>> GetTravelNotifications(int debitCardId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int> AddTravelNotification(int accountId, TravelNotificationRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The request comes before the account id here, the reverse of AddTravelNotification, so
        /// positional arguments must not be swapped between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> DeleteTravelNotification(TravelNotificationRequest travelNotification, int accountId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<RequestLimitChangeResponse> RequestLimitChange(int accountId, DebitCardLimitChangeRequest limitRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> GetCard(int accountId, string cardMask, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the same parameters and returns the same type as RequestReplacementCard, yet the
        /// two are separate members, so a caller has to pick the one it means.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> ReplacementCard(int accountId, ReplaceDebitCard reportCard, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> MarkAsHotCard(int accountId, MarkAsHotCardRequest cardToMark, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> ActivateCard(int accountId, string cardMask, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> BlockCard(int accountId, string cardMask, bool status, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> RequestReplacementCard(int accountId, ReplaceDebitCard reportCard, CancellationToken cancellationToken);

        /// <summary>
        /// The fee comes back as a double rather than a decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<double> GetDebitCardRequestFee(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCardActivationPhoneNumbersResponse> GetDebitCardActivationNumbers(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> OrderDebitCard(OrderDebitCardRequest request, CancellationToken cancellationToken);
    }
}
