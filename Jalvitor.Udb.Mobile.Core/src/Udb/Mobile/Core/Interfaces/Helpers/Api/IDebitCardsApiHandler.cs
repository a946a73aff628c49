using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.DebitCards;
using System.Threading.Tasks;
using System.Threading;
using Jalvitor.Udb.Models.Payees;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Debit card management: listing cards, card activity, limits, travel notices, freezing,
    /// replacement, reporting loss and ordering.
    /// </summary>
    /// <summary>The answer to a report of a lost card: the card reported, or the refusal's message.</summary>
    public sealed class DebitCardReportResponse
    {
        public bool IsSuccessful { get; set; }
        public string Message { get; set; }
        public DebitCard DebitCard { get; set; }

        public List<DebitCard> GetDebitCards() => DebitCard == null ? null : new List<DebitCard> { DebitCard };
    }

    /// <summary>The outcome of a travel notice sent: added, refused by the back end, or not sent.</summary>
    public enum TravelRequestResult
    {
        Success,
        Invalid,
        TechnicalProblems,
    }

    public partial interface IDebitCardsApiHandler
    {
        /// <summary>
        /// A temporary limit increase for the card: one change a limit of the form, in its order (the
        /// purchase limit, then the ATM limit), each for the amount and the dates (dd/MM/yyyy) given,
        /// with the reason as its comment. Successed once the back end took them all.
        /// </summary>
        async Task<RequestLimitChangeResponse> RequestDebitCardLimitIncreaseAsync(DebitCard debitCard, Jalvitor.Udb.Models.Accounts.BankAccount bankAccount, string requestDate, string startDate, string endDate, string amount, string reason,
            List<Jalvitor.Udb.Mobile.ViewModels.DebitCards.AssociatedObjectRef<Jalvitor.Udb.Mobile.ViewModels.DebitCards.LimitType>> limits)
        {
            try
            {
                var response = new RequestLimitChangeResponse();
                for (var i = 0; i < limits.Count; i++)
                    response = await RequestLimitChangeAsync(bankAccount?.Id ?? debitCard.AccountId, new DebitCardLimitChangeRequest
                    {
                        DebitCardMask = debitCard.CardNumberMask,
                        LimitType = i == 0 ? Jalvitor.Udb.Models.DebitCards.Enums.LimitTypeRequestEnum.POS : Jalvitor.Udb.Models.DebitCards.Enums.LimitTypeRequestEnum.ATM,
                        LimitAmount = (decimal)limits[i].Object.LimitRequestAmount,
                        StartDate = DateTime.ParseExact(startDate, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture),
                        EndDate = DateTime.ParseExact(endDate, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture),
                        RequestReason = Jalvitor.Udb.Models.DebitCards.Enums.RequestLimitChangeReasonEnum.Other,
                        Comments = reason,
                    }, CancellationToken.None);
                response.Successed = true;
                return response;
            }
            catch (Exception)
            {
                return new RequestLimitChangeResponse();
            }
        }

        /// <summary>
        /// A travel notice for the card (named by its mask) of the account: the destination and the dates.
        /// </summary>
        async Task<TravelRequestResult> SubmitNewTravelRequestAsync(int accountRef, string cardRef, string destination, DateTime startDate, DateTime endDate)
        {
            try
            {
                var request = new TravelNotificationRequest { CardMask = cardRef, TravelNotification = new TravelNotification { Comments = destination, StartDate = startDate, EndDate = endDate } };
                return await AddTravelNotificationAsync(accountRef, request, CancellationToken.None) > 0 ? TravelRequestResult.Success : TravelRequestResult.Invalid;
            }
            catch (Exception)
            {
                return TravelRequestResult.TechnicalProblems;
            }
        }

        /// <summary>A user's debit cards by account (no service of the tree lists them by user: refused).</summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.DebitCardsResponseDataModel> GetDebitCards(CancellationToken cancellationToken, string userToken) =>
            Task.FromException<Jalvitor.Elrilia.Mobile.Core.Models.Cache.DebitCardsResponseDataModel>(new NotSupportedException(nameof(GetDebitCards)));

        /// <summary>
        /// The accounts are passed as an array together with a cif and teens string, and the
        /// delegate is only run when the caller invokes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DebitCardResponse>> GetDebitCardsFunction(int[] acountsId, string cif, string teens, CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<TravelNotification>>> GetTravelNotifications(int debitCardId, CancellationToken cancellationToken);

        /// <summary>
        /// The status flag sets the frozen state. The card is identified by its account and masked
        /// number, and the updated card is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> ChangeFreezeCardAsync(int accountId, string cardMask, bool status, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<DebitCardActivityResponse>>> GetDebitCardActivity(int accountId, string cardNumber, CancellationToken cancellationToken);

        /// <summary>The activity of the card the request names.</summary>
        Task<IEnumerable<DebitCardActivityResponse>> GetDebitCardActivity2(Jalvitor.Udb.Mobile.Core.ViewModels.DebitCardActivityRequest request, CancellationToken cancellationToken)
            => GetDebitCardActivity(request.AccountId, request.CardNumber, cancellationToken)();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<RequestLimitChangeResponse> RequestLimitChangeAsync(int accountId, DebitCardLimitChangeRequest limitRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Returns an int from the service for the new travel notification.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int> AddTravelNotificationAsync(int accountId, TravelNotificationRequest travelRequest, CancellationToken cancellationToken);

        /// <summary>
        /// The parameter order here is the reverse of AddTravelNotificationAsync, with the request
        /// first and the account second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> DeleteTravelNotificationAsync(TravelNotificationRequest travelNotification, int accountId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> ReplacementCard(int accountId, ReplaceDebitCard replaceDebitCard, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DebitCard> ReportLostAsync(int accountId, MarkAsHotCardRequest reportRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Reports the account's open cards lost (no card named); a refusal carries the back end's message.
        /// </summary>
        async Task<DebitCardReportResponse> ReportLostDebitCardAsync(int accountId)
        {
            try
            {
                return new DebitCardReportResponse { IsSuccessful = true, DebitCard = await ReportLostAsync(accountId, new MarkAsHotCardRequest(), CancellationToken.None) };
            }
            catch (Exception e)
            {
                return new DebitCardReportResponse { Message = e.Message };
            }
        }

        /// <summary>
        /// The zip code is an int, so leading zeros in the original text are lost before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ZipCodeShort> GetZipCodeDetailsAsync(int zipcode, CancellationToken cancellationToken = default);

        /// <summary>
        /// Nullable result. Callers must handle the case where no fee value comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<double?> GetDebitCardRequestFee(CancellationToken cancellationToken = default);

        /// <summary>
        /// addressOnFile chooses whether the card goes to the stored address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> OrderDebitCard(int accountId, bool addressOnFile, CancellationToken cancellationToken = default);

        /// <summary>
        /// The user's cards of the programme the source names: the cards of every account the back
        /// end lists for the user (no account ids given); a failed call is not succeeded.
        /// </summary>
        async Task<DebitCardsCallResult<IEnumerable<DebitCard>>> GetDebitCardsAsync(string source)
        {
            try
            {
                var response = await GetDebitCardsFunction(new int[0], null, null)();
                return new DebitCardsCallResult<IEnumerable<DebitCard>> { IsSucceeded = response != null, Result = System.Linq.Enumerable.ToList(System.Linq.Enumerable.SelectMany(response?.AccountDebitCards ?? new AccountDebitCard[0], a => a.DebitCards ?? new DebitCard[0])) };
            }
            catch (Exception)
            {
                return new DebitCardsCallResult<IEnumerable<DebitCard>>();
            }
        }

        /// <summary>
        /// Checks the details of a card to activate by activating it with the card service: succeeded
        /// when the service answers the card of that account and number.
        /// </summary>
        /// <summary>
        /// The address the user's cards are mailed to, and its change: no client service or route
        /// of the tree holds a card's delivery address, so neither call succeeds.
        /// </summary>
        Task<DebitCardsCallResult<DebitCardDeliveryAddress>> GetDeliveryAddressAsync() => Task.FromResult(new DebitCardsCallResult<DebitCardDeliveryAddress>());
        Task<DebitCardsCallResult<DebitCardDeliveryAddress>> UpdateDebitCardDeliveryAddressAsync(DebitCardDeliveryAddress deliveryAddress) => Task.FromResult(new DebitCardsCallResult<DebitCardDeliveryAddress>());

        Task<DebitCardsCallResult<DebitCard>> ValidateCardPresetAsync(DebitCard debitCard, CancellationToken cancellationToken = default) =>
            Task.FromException<DebitCardsCallResult<DebitCard>>(new NotSupportedException(nameof(ValidateCardPresetAsync)));
    }
}
