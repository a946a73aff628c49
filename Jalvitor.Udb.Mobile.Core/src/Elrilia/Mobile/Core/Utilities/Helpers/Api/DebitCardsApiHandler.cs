/*
 * Gives the mobile app access to the debit card and payment services, mostly by passing calls
 * straight through. Some read calls are returned as deferred functions, so nothing reaches the
 * service until the caller invokes them. The limit, lost-card, travel notice add and delete, and
 * replacement flows share one try/catch/finally shape, in which a local exception variable picks
 * the positive or negative result event. The freeze flow instead sends one event after the call.
 * Card validation turns every failure into an empty result. The card list fills in a missing CIF
 * from the signed-in user's personal information.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Models.Transaction;

using System.Threading;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Elrilia.Models;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Thin wrapper over the debit card and payment services; the change flows send a request event
    /// before the call and a result event after it.
    /// </summary>
    public sealed class DebitCardsApiHandler : BaseHelper, IDebitCardsApiHandler
    {        
        /// <summary>
        /// Used only by the change flows to send events; the read methods never touch it.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Backs every card call here except the zip code lookup.
        /// </summary>
        private readonly IUdbDebitCardService _elriliaDebitCardService;
        /// <summary>
        /// Used only by the zip code lookup.
        /// </summary>
        private readonly IUdbPaymentService _elriliaPaymentService;

        /// <summary>
        /// The error service goes to the base class, and the three services are stored without null
        /// checks, so a missing service shows up only when a method first uses it.
        /// </summary>
        public DebitCardsApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbDebitCardService elriliaDebitCardService, IUdbPaymentService elriliaPaymentService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _elriliaDebitCardService = elriliaDebitCardService;
            _elriliaPaymentService = elriliaPaymentService;
        }


        private const string _debitCardOrdered = "Debit Card Ordered";

        /// <summary>
        /// Success means the activation call returned a card; a null card gives a result with
        /// IsSucceeded false and a null Result.
        /// </summary>
        public async Task<DebitCardsCallResult<DebitCard>> ValidateCardPresetAsync(DebitCard debitCard, CancellationToken cancellationToken = default)
        {
            try
            {
                // Only the account id and the card mask are taken from the given card; a null
                // debitCard throws here and is caught below.
                var card = await _elriliaDebitCardService.ActivateCard(debitCard.AccountId, debitCard.CardNumberMask, cancellationToken);
                return new DebitCardsCallResult<DebitCard> { IsSucceeded = card != null, Result = card };
            }
            catch (Exception)
            {
                // Any exception, including cancellation, is swallowed, and the caller gets a new
                // result with nothing set instead of an exception.
                return new DebitCardsCallResult<DebitCard>();
            }
        }

        public async Task<DebitCardResponse> GetDebitCards(
            int[] acountsId,
            string cif,
            string teens,
            CancellationToken cancellationToken = default)
        {
            // The card service's path names the member: the signed-in user's CIF when the caller gives none.
            cif ??= (await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().GetPersonalInformation())?.CIF;
            // If the personal information lookup returns null, cif stays null and goes to the
            // service as it is.
            return await _elriliaDebitCardService.GetDebitCards(acountsId, cif, teens, cancellationToken);
        }

        /// <summary>
        /// Nothing runs until the returned function is invoked; each invocation makes a new service
        /// call and, when cif is null, a new personal information lookup.
        /// </summary>
        public Func<Task<DebitCardResponse>> GetDebitCardsFunction(int[] acountsId, string cif, string teens, CancellationToken cancellationToken = default)
            => () => GetDebitCards(acountsId, cif, teens, cancellationToken);

        public async Task<IEnumerable<TravelNotification>> GetTravelNotification(
            int debitCardId, 
            CancellationToken cancellationToken = default)
        {
            return await _elriliaDebitCardService.GetTravelNotifications(debitCardId,cancellationToken);
        }

        /// <summary>
        /// Same deferred pattern, wrapping the single-call method above.
        /// </summary>
        public Func<Task<IEnumerable<TravelNotification>>> GetTravelNotifications(int debitCardId, CancellationToken cancellationToken)
            => () => GetTravelNotification(debitCardId, cancellationToken);

        /// <summary>
        /// Unlike the other deferred getters, this lambda calls the service directly, with no
        /// wrapper method.
        /// </summary>
        public Func<Task<IEnumerable<DebitCardActivityResponse>>> GetDebitCardActivity(int accountId, string cardNumber, CancellationToken cancellationToken)
            => () => _elriliaDebitCardService.GetDebitCardActivity(accountId, cardNumber, cancellationToken);

        public async Task<DebitCard> ChangeFreezeCardAsync(
            int accountId,
            string cardMask,
            bool status,
            CancellationToken cancellationToken = default)
        {
            // Anonymous payload that mirrors the call arguments; it is used only as the analytics
            // event body.
            var activateDebitCard = new
            {
                AccountId = accountId,
                CardMask = cardMask,
                Status = status,
            };
            // The status flag goes to BlockCard unchanged, so the service decides which value
            // freezes and which unfreezes the card.
            var result = await _elriliaDebitCardService.BlockCard(accountId, cardMask, status, cancellationToken);

            // Tracked only after the service call succeeds; if activation throws, no event is
            // sent.
            _analyticService.TrackEvent(
                activateDebitCard,
                AnalyticWalkthroughNameType.UpdateDebitCardWalkthroughName
            );

            return result;
        }

        public async Task<RequestLimitChangeResponse> RequestLimitChangeAsync(
            int accountId,
            DebitCardLimitChangeRequest limitRequest,
            CancellationToken cancellationToken = default)
        {
            // Stays null unless the try block throws; the finally block reads it to choose a
            // positive or negative result event.
            Exception exception = null;

            // Left unassigned here; the return below is reached only when the try block finishes,
            // so the compiler accepts it.
            RequestLimitChangeResponse requestLimitChange;
            try
            {
                // If this request event throws, the limit service is never called, and the finally
                // block still records a negative result.
                await _analyticService.TrackEventWithAnalyticProviderAsync(limitRequest, AnalyticWalkthroughNameType.DebitCardLimitsWalkthroughName);

                requestLimitChange = await _elriliaDebitCardService.RequestLimitChange(
                    accountId, 
                    limitRequest, 
                    cancellationToken);
            }
            catch (Exception ex)
            {
                exception = ex;
                // Rethrow keeps the original stack trace; the finally block still logs the failure
                // before the exception leaves the method.
                throw;
            }
            finally
            {                
                // Always runs, even after a rethrow. If this call throws, that exception replaces
                // the original one.
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    exception == null ? AnalyticResultNameType.PositiveResult : AnalyticResultNameType.NegativeResult,
                    limitRequest, 
                    AnalyticWalkthroughNameType.DebitCardLimitsWalkthroughName);
            }

            // Reached only on success, since every failure path rethrows.
            return requestLimitChange;
        }

        public async Task<DebitCard> ReportLostAsync(
            int accountId,
            MarkAsHotCardRequest reportRequest,
            CancellationToken cancellationToken = default)
        {
            // Same role as in the limit flow: null until the try block throws, then read by the
            // finally block.
            Exception exception = null;
            DebitCard createdResult;
            try
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    reportRequest,
                    AnalyticWalkthroughNameType.ReportLostOrStolenCardWalkthroughName
                );

                // The request event is sent before the service call, so a failed analytics call
                // stops the report from being sent.
                createdResult = await _elriliaDebitCardService.MarkAsHotCard(accountId, reportRequest, cancellationToken); ;
            }
            catch (Exception e)
            {
                // The finally block runs before this rethrow leaves the method, so the failure is
                // logged first.
                exception = e;
                throw;
            }
            finally
            {
                // The exception object is passed as the payload here, unlike the limit flow, which
                // passes the request. On success it is null.
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    exception == null ? AnalyticResultNameType.PositiveResult : AnalyticResultNameType.NegativeResult,
                    exception,
                    AnalyticWalkthroughNameType.ReportLostOrStolenCardWalkthroughName
                );
            }

            return createdResult;
        }

        public async Task<int> AddTravelNotificationAsync(
            int accountId,
            TravelNotificationRequest travelRequest,
            CancellationToken cancellationToken = default)
        {
            Exception exception = null;

            int responseStatusCode;
            try
            {
                // As in the lost-card flow, a throw from this event skips the service call and
                // leads straight to a negative result event.
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    travelRequest,
                    AnalyticWalkthroughNameType.TravelNotificationWalkthroughName
                );

                var result = await _elriliaDebitCardService.AddTravelNotification(
                    accountId,
                    travelRequest,
                    cancellationToken);

                // Returns the service's integer result unchanged to the caller.
                responseStatusCode = result;
            }
            catch (Exception ex)
            {
                // Captured so the finally block can send the exception as the result payload.
                exception = ex;
                throw;
            }
            finally
            {
                // On success the payload is null; on failure it is the caught exception.
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    exception == null ? AnalyticResultNameType.PositiveResult : AnalyticResultNameType.NegativeResult,
                    exception,
                    AnalyticWalkthroughNameType.TravelNotificationWalkthroughName
                );
            }

            // Only assigned on the success path, so this always returns the service's own value.
            return responseStatusCode;
        }

        /// <summary>
        /// The travel request comes before the account id here, the reverse of the add method's
        /// parameter order.
        /// </summary>
        public async Task<bool> DeleteTravelNotificationAsync(
            TravelNotificationRequest travelNotification,
            int accountId,
            CancellationToken cancellationToken = default)
        {
            Exception exception = null;
            bool createResult;

            try
            {
                // Uses the same walkthrough name as the add flow, so add and delete events share
                // one walkthrough.
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    travelNotification,
                    AnalyticWalkthroughNameType.TravelNotificationWalkthroughName);

                // The service also takes the travel notice before the account id, matching this
                // method's order.
                createResult = await _elriliaDebitCardService.DeleteTravelNotification(
                    travelNotification, accountId, cancellationToken);
            }
            catch (Exception e)
            {
                // Kept for the finally block, which sends it as the negative result payload.
                exception = e;
                throw;
            }
            finally
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    exception == null ? AnalyticResultNameType.PositiveResult : AnalyticResultNameType.NegativeResult,
                    exception,
                    AnalyticWalkthroughNameType.TravelNotificationWalkthroughName
                );
            }

            return createResult;
        }

        public async Task<DebitCard> ReplacementCard(
            int accountId,
            ReplaceDebitCard replaceDebitCard,
            CancellationToken cancellationToken = default)
        {
            // Same failure-tracking variable as in the other change flows.
            Exception exception = null;
            DebitCard createdResult;

            try
            {
                // Request event first; a throw here means no replacement is requested and a
                // negative result is still sent.
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    replaceDebitCard,
                    AnalyticWalkthroughNameType.ReplacementDebitCardWalkthroughName
                );

                createdResult = await _elriliaDebitCardService.ReplacementCard(accountId, replaceDebitCard, cancellationToken);
            }
            catch (Exception e)
            {
                // Recorded before the rethrow so the finally block reports a negative result.
                exception = e;
                throw;
            }
            finally
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    exception == null ? AnalyticResultNameType.PositiveResult : AnalyticResultNameType.NegativeResult,
                    exception,
                    AnalyticWalkthroughNameType.ReplacementDebitCardWalkthroughName
                );
            }

            return createdResult;
        }

        /// <summary>
        /// The integer zip loses leading zeros, so the service receives only the numeric value.
        /// </summary>
        public async Task<ZipCodeShort> GetZipCodeDetailsAsync(int zipcode, CancellationToken cancellationToken = default)
        {
            // Goes to the payment service, not the debit card service.
            return await _elriliaPaymentService.GetZipCode(zipcode, cancellationToken);
        }

        public async Task<double?> GetDebitCardRequestFee(CancellationToken cancellationToken = default)
        {
            // A null fee is passed through unchanged, so callers must handle the no-value case.
            return await _elriliaDebitCardService.GetDebitCardRequestFee(cancellationToken);
        }

        public async Task<bool> OrderDebitCard(
            int accountId,
            bool addressOnFile,
            CancellationToken cancellationToken = default)
        {            
            // The request carries only the account id and whether to use the address already on
            // file.
            var orderedCardMask = await _elriliaDebitCardService.OrderDebitCard(new OrderDebitCardRequest { AccountId = accountId, AddressOnFile = addressOnFile }, cancellationToken);
            // The service replies with the mask of the card it ordered; no mask means no card.
            return !string.IsNullOrEmpty(orderedCardMask);
        }
    }
}
