using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Extensions;
using Newtonsoft.Json;
using Jalvitor.Udb.Client.Models;
using Jalvitor.Udb.Client.Logging;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Implements debit card service-api contract
    /// </summary>
    public sealed class UdbDebitCardService : UdbServiceBase, IUdbDebitCardService
    {
        public UdbDebitCardService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Routes under this prefix go to the UDB service; the "api/" prefix below is used for the
        /// online banking API calls. Both are relative, so the client's base address decides the
        /// host.
        /// </summary>
        private const string BaseAuth = "udb/";
        private const string BaseOLBAuth = "api/";
        /// <summary>
        /// Get all debit card numbers for a given cif
        /// </summary>
        /// <param name="cif">cif of the customer</param>
        /// <param name="teens">teens are different account type</param>
        /// <param name="bankAccountIds">a list of bank-accuont-ids to filter returned result</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>a list of debit card numbers with cardMask is and other card details</returns>
        public async Task<DebitCardResponse> GetCardNumbers(int[] bankAccountIds, string cif, string teens, CancellationToken cancellationToken)
        {
            // The using disposes JsonHttpClient when the call ends, so each method expects the
            // base class to hand out a client that may be disposed after every request.
            using (JsonHttpClient)
            {
                // The cif is placed in the path as given, without escaping, so characters such as
                // '/' or '?' would change the route.
                var endPoint = $"{BaseAuth}cif/{cif}/debitMembership";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                // Any non-success status throws before a response object is built, so
                // DebitCardResponse only ever sees successful responses.
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                // Filtering by bankAccountIds and teens happens in DebitCardResponse, not on the
                // server; the query above fetches every card for the cif.
                return new DebitCardResponse(response, bankAccountIds, teens);
            }
        }

        /// <summary>
        /// Get debit card info for a given account id and card-mask
        /// </summary>
        /// <param name="accountId">bank account id</param>
        /// <param name="cardMask">last four digit of the card number</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: DebitCard</returns>
        public async Task<DebitCard> GetDebitCard(int accountId, string cardMask, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // The cardMask goes into the path unescaped, as in the other card routes in this
                // class.
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/cardMask/{cardMask}";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                // Reading uses the shared formatter collection from the provider, so serializer
                // settings there decide how the body maps onto DebitCard.
                return await response.Content.ReadAsAsync<DebitCard>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Mark a debit card as lost or stolen
        /// </summary>
        /// <param name="accountId">bank account id the card is tided to</param>
        /// <param name="cardToMark">card mask to update</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: DebitCard</returns>
        public async Task<DebitCard> MarkAsHotCard(int accountId, MarkAsHotCardRequest cardToMark, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/markHot";

                // The request object is serialized as the body; this route returns the updated
                // card rather than a status only.
                var response = await JsonHttpClient.PostAsync(endPoint, cardToMark, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DebitCard>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Activate a debit card
        /// </summary>
        /// <param name="accountId">bank account id</param>
        /// <param name="cardMask">card mask to update</param>
        /// <param name="status">status card card to be set to</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: DebitCard</returns>
        public async Task<DebitCard> ActivateOrDeactivateDebitCard(int accountId, string cardMask, bool status, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/cardMask/{cardMask}/activateOrDeactivate";

                // The body field must be named "active", because an anonymous type serializes
                // property names exactly as written; true activates the card and false deactivates
                // it.
                var request = new
                {
                    active = status
                };

                var response = await JsonHttpClient.PostAsync(endPoint, request, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DebitCard>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Request a card change: order a debit card
        /// </summary>
        /// <param name="request">order a debit card request object</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>card mask upon successful request; which is 4 digit</returns>
        public async Task<string> RequestCardOrder(OrderDebitCardRequest request, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // This call goes to the online banking API instead of the UDB routes.
                var endPoint = $"{BaseOLBAuth}debitCard/order";

                var response = await JsonHttpClient.PostAsync(endPoint, request, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                // The body is read as dynamic, so a missing debitCardMask field is only found at
                // runtime when the member is accessed.
                var json = await response.Content.ReadAsAsync<dynamic>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);

                // The dynamic value is converted to string on return; a non-string JSON value
                // fails at runtime rather than at compile time.
                return json.debitCardMask;
            }
        }

        /// <summary>
        /// Add a travel notification
        /// </summary>
        /// <param name="accountId">bank account id the card is tided to</param>
        /// <param name="travelNotification">travel notification request object</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>true if the travel notification was added</returns>
        public async Task<bool> AddTravelNotification(int accountId, TravelNotificationRequest travelNotification, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}travelNotification/account/{accountId}";

                var response = await JsonHttpClient.PostAsync(endPoint, travelNotification, cancellationToken).ConfigureAwait(false);

                // Failures are not thrown here; any non-success status yields false, so callers
                // must check the result.
                return HttpResponseHelpers.IsSuccessfulResponse(response);
            }
        }

        /// <summary>
        /// Get a specified travel notification
        /// </summary>
        /// <param name="debitCardId">debit card id associated with the request</param>
        /// <param name="travelNotificationId">unique identifier of the travel notification</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: TravelNotification</returns>
        public async Task<TravelNotification> GetTravelNotification(int debitCardId, int travelNotificationId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // The notification id comes before the card id in this route, which is the reverse
                // of the parameter order.
                var endPoint = $"{BaseAuth}travelNotification/{travelNotificationId}/debitMembership/{debitCardId}";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<TravelNotification>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get all travel notifications for a specified item
        /// </summary>
        /// <param name="debitCardId">debit card id associated with the request</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: TravelNotification</returns>
        public async Task<IEnumerable<TravelNotification>> GetTravelNotifications(int debitCardId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}travelNotification/debitMembership/{debitCardId}";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<IEnumerable<TravelNotification>>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Mail replace debit card by card mask
        /// </summary>
        /// <param name="accountId">bank account id whether card is linked to</param>
        /// <param name="reportCard">card to request replacement for</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: DebitCard</returns>
        public async Task<DebitCard> MailReplaceCard(int accountId, ReplaceDebitCard reportCard, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/order/debitCard/replace";

                var response = await JsonHttpClient.PostAsync(endPoint, reportCard, cancellationToken).ConfigureAwait(false);
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DebitCard>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Mail replace debit card by card mask without a replacement charge
        /// </summary>
        /// <param name="accountId">bank account id whether card is linked to</param>
        /// <param name="reportCard">card to request replacement for</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card model library: DebitCard</returns>
        public async Task<DebitCard> MailReplaceCardNoCharge(int accountId, ReplaceDebitCard reportCard, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/order/debitCard/replace/nocharge";

                var response = await JsonHttpClient.PostAsync(endPoint, reportCard, cancellationToken).ConfigureAwait(false);
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DebitCard>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// set card limits by card mask
        /// </summary>
        /// <param name="accountId">bank account id</param>
        /// <param name="cardMask">card mask to update</param>
        /// <param name="startDate">effective date of the set limit</param>
        /// <param name="limitRequest">debit card limit change request</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>number of rows affected</returns>
        public async Task<int> SetDebitCardLimits(int accountId, string cardMask, string startDate, DebitCardLimitChangeRequest limitRequest, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // startDate is sent as a path segment as given, so its format must already match
                // what the server expects and must contain no '/'.
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/cardMask/{cardMask}/limits/effectiveDate/{startDate}";

                var response = await JsonHttpClient.PostAsync(endPoint, limitRequest, cancellationToken).ConfigureAwait(false);

                // No throw check precedes this; ToSuccessfulOperationalInteger decides what a
                // failed response turns into.
                return HttpResponseHelpers.ToSuccessfulOperationalInteger(response);
            }
        }

        /// <summary>
        /// a call to olb to obtain the fiserve entry id for debit card limit change
        /// </summary>
        /// <param name="entryId">UDB entry id</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>string debit card limit change entry id</returns>
        public async Task<string> GetDebitCardLimitStatus(int entryId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseOLBAuth}debitCard/status/{entryId}";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                // Only 200 is read as success here; other 2xx codes such as 204 fall into the
                // exception branch.
                if (response.StatusCode == HttpStatusCode.OK)   
                {
                    using (var content = response.Content)
                    {
                        // This read has no ConfigureAwait(false), unlike the other awaits in the
                        // class, so it resumes on the caller's context when one exists.
                        string result = await content.ReadAsStringAsync();

                        // A body of "null" deserializes to null, and reading Status would then
                        // throw NullReferenceException.
                        var sanitizedObject = JsonConvert.DeserializeObject<Sanitize>(result); 

                        return sanitizedObject.Status;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.NotFound) 
                {
                    // 404 means no status is known for the entry and gives an empty string rather
                    // than an error, so callers must treat empty as not found.
                    return string.Empty;
                }
                else
                {
                    // The message names the /debitCard/limits path, not the status route that was
                    // actually called.
                    throw new Exception($"Error calling api-olb GetDebitCardLimitStatus, API URL {UdbHttpClientProvider.Instance.OlbApiBaseUrl}/debitCard/limits");
                }
            }
        }

        /// <summary>
        /// Get available cash.
        /// </summary>
        /// <param name="cardMask">debit card mask</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>available cash</returns>
        public async Task<double> GetAvailableCash(string cardMask, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseOLBAuth}debitCard/{cardMask}/availableCash";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                // Read as dynamic, so the AvailableCash field name must match the JSON exactly.
                var availableCash = await response.Content.ReadAsAsync<dynamic>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);

                // The dynamic value is converted to double on return; a null or non-numeric value
                // throws at runtime.
                return availableCash.AvailableCash;
            }
        }

        /// <summary>
        /// Get atm/debit card activity.
        /// </summary>
        /// <param name="accountId">bank account id whether card is linked to</param>
        /// <param name="cardNumber">debit card number</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card atms activities upon successful data pull</returns>
        public async Task<IEnumerable<DebitCardActivityResponse>> GetAtmActivity(int accountId, string cardNumber, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // The full card number, not a mask, is placed in the request path.
                var endPoint = $"{BaseAuth}account/{accountId}/debitCard/{cardNumber}/atmActivity";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<IEnumerable<DebitCardActivityResponse>>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get debit card limits for an account
        /// </summary>
        /// <param name="accountId">internal UDB account id</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>debit card limits</returns>
        public async Task<DebitCardLimit> GetLimits(int accountId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/limits";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DebitCardLimit>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get token to add or update debit card in digital wallet.
        /// </summary>
        /// <param name="accountId">debit card account id</param>
        /// <param name="cardMask">debit card mask</param>
        /// <param name="walletId">wallet id</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>token to add or update card in digital wallet</returns>
        public async Task<string> GetUpdateCardToken(int accountId, string cardMask, string walletId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}debitMembership/account/{accountId}/cardMask/{cardMask}/wallet/{walletId}/token";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                // The body is read as a JSON string value, so the service must return a quoted
                // string and not raw text.
                return await response.Content.ReadAsAsync<string>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get phone numbers for card activation 
        /// </summary>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>debit card activation phone numbers</returns>
        public async Task<DebitCardActivationPhoneNumbersResponse> GetDebitCardActivationPhoneNumber(CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // SerializeObject on a plain string only adds quotes and escaping to the log text.
                var endPoint = $"{BaseOLBAuth}debitCard/activationPhoneNumbers";


                Logger.WriteStart(JsonConvert.SerializeObject(endPoint));

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);
                // The whole response message is serialized into the log, including its headers and
                // request details.
                Logger.WriteStart(JsonConvert.SerializeObject(response));

                // As with the limit status call, only 200 counts as success; every other status,
                // 404 included, throws.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (var content = response.Content)
                    {
                        string result = await content.ReadAsStringAsync();
                        Logger.WriteStart(JsonConvert.SerializeObject(result));

                        // The raw body is logged before this and the deserialized result after, so
                        // the same data appears in the log twice.
                        var sanitizedObject = JsonConvert.DeserializeObject<DebitCardActivationPhoneNumbersResponse>(result);
                        Logger.WriteStart(JsonConvert.SerializeObject(sanitizedObject));
                        return sanitizedObject;
                    }
                }
                else
                {
                    throw new Exception($"Error calling api-olb debitCard/activationPhoneNumbers API URL {UdbHttpClientProvider.Instance.OlbApiBaseUrl}/debitCard/activationPhoneNumbers");
                }
            }
        }
    

        public Task<DebitCard> ActivateCard(int accountId, string cardMask, CancellationToken cancellationToken)
        {
            return ActivateOrDeactivateDebitCard(accountId, cardMask, true, cancellationToken);
        }

        public Task<DebitCard> BlockCard(int accountId, string cardMask, bool status, CancellationToken cancellationToken)
        {
            return ActivateOrDeactivateDebitCard(accountId, cardMask, status, cancellationToken);
        }

        /// <summary>
        /// Deletes an entry of the debit card activity; the reply body is returned as text.
        /// </summary>
        public async Task<string> DeleteDebitCardActivityEntry(int entryId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseOLBAuth}debitCard/activity/{entryId}/delete";

                var response = await JsonHttpClient.PostAsync(endPoint, null, cancellationToken).ConfigureAwait(false);

                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Delete a travel notification of the account
        /// </summary>
        public async Task<bool> DeleteTravelNotification(TravelNotificationRequest travelNotification, int accountId, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var endPoint = $"{BaseAuth}travelNotification/account/{accountId}/delete";

                var response = await JsonHttpClient.PostAsync(endPoint, travelNotification, cancellationToken).ConfigureAwait(false);

                // As with the add, any non-success status yields false.
                return HttpResponseHelpers.IsSuccessfulResponse(response);
            }
        }

        public Task<DebitCard> GetCard(int accountId, string cardMask, CancellationToken cancellationToken)
        {
            return GetDebitCard(accountId, cardMask, cancellationToken);
        }

        public Task<DebitCardActivationPhoneNumbersResponse> GetDebitCardActivationNumbers(CancellationToken cancellationToken)
        {
            return GetDebitCardActivationPhoneNumber(cancellationToken);
        }

        public Task<IEnumerable<DebitCardActivityResponse>> GetDebitCardActivity(int accountId, string cardNumber, CancellationToken cancellationToken)
        {
            return GetAtmActivity(accountId, cardNumber, cancellationToken);
        }

        public Task<DebitCardResponse> GetDebitCards(int[] bankAccountIds, string cif, string teens, CancellationToken cancellationToken)
        {
            return GetCardNumbers(bankAccountIds, cif, teens, cancellationToken);
        }

        public Task<string> OrderDebitCard(OrderDebitCardRequest request, CancellationToken cancellationToken)
        {
            return RequestCardOrder(request, cancellationToken);
        }
    

        /// <summary>
        /// The number of travel notifications added: 1, or 0 when the back end refused it.
        /// </summary>
        async Task<int> IUdbDebitCardService.AddTravelNotification(int accountId, TravelNotificationRequest request, CancellationToken cancellationToken)
        {
            return await AddTravelNotification(accountId, request, cancellationToken).ConfigureAwait(false) ? 1 : 0;
        }

        /// <summary>
        /// Asks for a change of the card's limits; a failed status throws with it.
        /// </summary>
        public Task<RequestLimitChangeResponse> RequestLimitChange(int accountId, DebitCardLimitChangeRequest limitRequest, CancellationToken cancellationToken)
        {
            return PostAsync<RequestLimitChangeResponse>($"{BaseAuth}debitMembership/account/{accountId}/limits/request", limitRequest, cancellationToken);
        }

        /// <summary>
        /// A replacement mailed at no charge.
        /// </summary>
        public Task<DebitCard> ReplacementCard(int accountId, ReplaceDebitCard reportCard, CancellationToken cancellationToken)
        {
            return MailReplaceCardNoCharge(accountId, reportCard, cancellationToken);
        }

        /// <summary>
        /// A replacement the customer requests, charged the request fee (GetDebitCardRequestFee).
        /// </summary>
        public Task<DebitCard> RequestReplacementCard(int accountId, ReplaceDebitCard reportCard, CancellationToken cancellationToken)
        {
            return MailReplaceCard(accountId, reportCard, cancellationToken);
        }

        /// <summary>
        /// The fee of a requested replacement card.
        /// </summary>
        public Task<double> GetDebitCardRequestFee(CancellationToken cancellationToken)
        {
            return GetAsync<double>($"{BaseAuth}debitMembership/order/debitCard/replace/fee", cancellationToken);
        }
    }
}
