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

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Thin wrapper over the debit card and payment services; the change flows send a request event
    /// before the call and a result event after it.
    /// </summary>
    public sealed class DebitCardsApiHandler : BaseHelper, IDebitCardsApiHandler
    {        
        private readonly IAnalyticService _analyticService;
        private readonly IElriliaDebitCardService _elriliaDebitCardService;
        private readonly IElriliaPaymentService _elriliaPaymentService;

        public DebitCardsApiHandler(IErrorService errorService, IAnalyticService analyticService, IElriliaDebitCardService elriliaDebitCardService, IElriliaPaymentService elriliaPaymentService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _elriliaDebitCardService = elriliaDebitCardService;
            _elriliaPaymentService = elriliaPaymentService;
        }


        private const string _debitCardOrdered = "Debit Card Ordered";

        public async Task<DebitCardResponse> GetDebitCards(
            int[] acountsId,
            string cif,
            string teens,
            CancellationToken cancellationToken = default)
        {
            var request = new DebitCardRequest
            {
                AccountIds = acountsId,
                CifNumber = cif,
                TsysTeens = teens,
            };

            return await _elriliaDebitCardService.GetDebitCardsAsync(request, cancellationToken);
        }

        public async Task<IEnumerable<TravelNotification>> GetTravelNotification(
            int debitCardId, 
            CancellationToken cancellationToken = default)
        {
            return await _elriliaDebitCardService.GetTravelNotificationsAsync(debitCardId,cancellationToken);
        }

        public async Task<DebitCard> ActivateDebitCard(
            int accountId,
            string cardMask,
            bool status,
            CancellationToken cancellationToken = default)
        {
            var activateDebitCard = new ActivateDebitCard
            {
                AccountId = accountId,
                CardMask = cardMask,
                Status = status,
            };
            var result = await _elriliaDebitCardService.UpdateDebitCardActivationAsync(activateDebitCard, cancellationToken);

            // Tracked only after the service call succeeds; if activation throws, no event is
            // sent.
            _analyticService.TrackEvent(
                activateDebitCard,
                AnalyticWalkthroughNameType.UpdateDebitCardWalkthroughName
            );

            return result;
        }

        public async Task<RequestLimitChangeResponse> RequestingLimitChange(
            int accountId,
            DebitCardLimitChangeRequest limitRequest,
            CancellationToken cancellationToken = default)
        {
            // Stays null unless the try block throws; the finally block reads it to choose a
            // positive or negative result event.
            Exception exception = null;

            // Identity is read outside the try, so a failure here is not tracked as a negative
            // result.
            var identity = await GetUserIdentityData();

            RequestLimitChangeResponse requestLimitChange;
            try
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(limitRequest, AnalyticWalkthroughNameType.DebitCardLimitsWalkthroughName);

                requestLimitChange = await _elriliaDebitCardService.RequestingLimitChangeAsync(
                    identity.PrimaryCifNumber, 
                    accountId, 
                    limitRequest, 
                    cancellationToken);

                // Compares only the first row, so Rows must hold at least one entry. Raising the
                // limit (SetTypeAmount above CurrentAmount) marks the request as not pending; an
                // equal or lower amount marks it as pending. For example, 500 against a current
                // 300 gives false, and 300 against 300 gives true.
                requestLimitChange.IndividualRequestIsPending = limitRequest.Rows[0].SetTypeAmount > limitRequest.Rows[0].CurrentAmount ? false : true;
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

            return requestLimitChange;
        }

        public async Task<DebitCard> ReportingDebitCard(
            int accountId,
            MarkAsHotCardRequest reportRequest,
            CancellationToken cancellationToken = default)
        {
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
                createdResult = await _elriliaDebitCardService.MarkAsHotAsync(accountId, reportRequest, cancellationToken); ;
            }
            catch (Exception e)
            {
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

        public async Task<int> RequestingTravelNotification(
            int accountId,
            TravelNotificationRequest travelRequest,
            CancellationToken cancellationToken = default)
        {
            Exception exception = null;

            int responseStatusCode;
            try
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    travelRequest,
                    AnalyticWalkthroughNameType.TravelNotificationWalkthroughName
                );

                var result = await _elriliaDebitCardService.AddTravelNotificationAsync(
                    accountId,
                    travelRequest,
                    cancellationToken);

                // Returns the service's integer result unchanged to the caller.
                responseStatusCode = result;
            }
            catch (Exception ex)
            {
                exception = ex;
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

            return responseStatusCode;
        }

        /// <summary>
        /// The travel request comes before the account id here, the reverse of the add method's
        /// parameter order.
        /// </summary>
        public async Task<bool> DeleteTravelNotification(
            TravelNotificationRequest travelNotification,
            int accountId,
            CancellationToken cancellationToken = default)
        {
            Exception exception = null;
            bool createResult;

            try
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    travelNotification,
                    AnalyticWalkthroughNameType.TravelNotificationWalkthroughName);

                createResult = await _elriliaDebitCardService.DeleteTravelNotificationAsync(
                    travelNotification, accountId, cancellationToken);
            }
            catch (Exception e)
            {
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

        public async Task<DebitCard> UpdateDebitCardAsync(
            int accountId,
            ReplaceDebitCard replaceDebitCard,
            CancellationToken cancellationToken = default)
        {
            Exception exception = null;
            DebitCard createdResult;

            try
            {
                await _analyticService.TrackEventWithAnalyticProviderAsync(
                    replaceDebitCard,
                    AnalyticWalkthroughNameType.ReplacementDebitCardWalkthroughName
                );

                createdResult = await _elriliaDebitCardService.UpdateDebitCardAsync(accountId, replaceDebitCard, cancellationToken);
            }
            catch (Exception e)
            {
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
        public async Task<ZipCodeShort> GetZipCodeShort(int zipcode, CancellationToken cancellationToken = default)
        {
            return await _elriliaPaymentService.GetCityStateZipFromZipCodeAsync(zipcode, cancellationToken);
        }

        public async Task<double?> GetDebitCardLimit(CancellationToken cancellationToken = default)
        {
            var identity = await GetUserIdentityData();
            return await _elriliaDebitCardService.GetDebitCardLimitAsync(identity.PrimaryCifNumber, cancellationToken);
        }

        public async Task<bool> VerifyCardAddress(
            int accountId,
            bool addressOnFile,
            CancellationToken cancellationToken = default)
        {            
            var isCardAddressUpToDate = await _elriliaDebitCardService.VerifyCardAddressAsync(accountId, addressOnFile, cancellationToken);
            // The service replies with a string. Anything other than a parseable "true" (null,
            // empty, or any other text) counts as not up to date.
            return bool.TryParse(isCardAddressUpToDate, out var isUpToDate) && isUpToDate;
        }
    }
}
