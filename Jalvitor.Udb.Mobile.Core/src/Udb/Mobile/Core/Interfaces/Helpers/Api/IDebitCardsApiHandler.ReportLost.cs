using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.DebitCards;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The report-lost screen's calls (ReportLostCardViewModel): the card reported lost or stolen,
    /// the card handed on read again, an account's card, the replacement's terms and delivery services.
    /// Virtual and digital-wallet cards: no client service or route of the tree holds them, so their
    /// calls are refused.
    /// </summary>
    public partial interface IDebitCardsApiHandler
    {
        /// <summary>The replacement's terms, the address the back end serves them at.</summary>
        string TermsAndConditionUrl => Jalvitor.Udb.Mobile.ViewModels.DebitCards.ConfigConstants.DebitCardReplacementTermsUrl;

        /// <summary>
        /// The card of the parameters ("debitCard") reported lost (or stolen: "status" Fraud) on its
        /// account, with a replacement when "ReplacementRequested" says so; the card as the back end answers it.
        /// </summary>
        Task<DebitCard> ReportLostStolenCard(Dictionary<string, object> param)
        {
            var card = (DebitCard)param["debitCard"];
            return ReportLostAsync(card.AccountId, new MarkAsHotCardRequest
            {
                CardMask = card.CardNumberMask,
                ReplaceCard = param.TryGetValue("ReplacementRequested", out var replace) && replace is true,
            }, CancellationToken.None);
        }

        /// <summary>The card handed on (its JSON, escaped as a query value), read again from its account's cards; null when the account no longer lists it.</summary>
        async Task<DebitCard> GetDebitCard(string debitCard)
        {
            var card = JsonConvert.DeserializeObject<DebitCard>(Uri.UnescapeDataString(debitCard));
            var response = await GetDebitCardsFunction(new[] { card.AccountId }, null, null)();
            return response?.AccountDebitCards?.SelectMany(a => a.DebitCards ?? new DebitCard[0]).FirstOrDefault(c => c.DebitCardId == card.DebitCardId);
        }

        /// <summary>The physical cards are read from the back end on each call: no copy is kept to refresh.</summary>
        void RefreshPhysicalDebitCardsCache() { }

        /// <summary>The account's (its id) first open card, else its first card.</summary>
        async Task<DebitCard> GetDebitCardsByUniqueAccountId(string accountId)
        {
            var response = await GetDebitCardsFunction(new[] { int.Parse(accountId) }, null, null)();
            var cards = response?.AccountDebitCards?.SelectMany(a => a.DebitCards ?? new DebitCard[0]).ToList() ?? new List<DebitCard>();
            return cards.FirstOrDefault(c => !c.IsClosed) ?? cards.FirstOrDefault();
        }

        /// <summary>No client service or route of the tree names a card's delivery services for an address: refused.</summary>
        Task<string> GetDebitCardDeliveryServiceNamesAsync(string country, string postalCode, string city, string state, string address) =>
            Task.FromException<string>(new NotSupportedException(nameof(GetDebitCardDeliveryServiceNamesAsync)));

        Task<bool> UploadVirtualCard(string cardName, DebitCardStatus status, ReportLostTypeEnum type) =>
            Task.FromException<bool>(new NotSupportedException(nameof(UploadVirtualCard)));

        Task ProcessLockCardForDigitalWallates(DebitCard debitCard, DebitCardStatus status) =>
            Task.FromException(new NotSupportedException(nameof(ProcessLockCardForDigitalWallates)));

        Task<DebitCard> UpdateCardStatus(DebitCard debitCard, DebitCard editCard) =>
            Task.FromException<DebitCard>(new NotSupportedException(nameof(UpdateCardStatus)));

        Task UploadVirtualDebitCardsToS3() => Task.FromException(new NotSupportedException(nameof(UploadVirtualDebitCardsToS3)));
    }

    /// <summary>
    /// The report-lost screen's address calls: the customer's primary address and the mailing one
    /// (null when none), as the card's delivery reads them; the cards read again after a report.
    /// </summary>
    public partial interface IPersonalInfoApiHandler
    {
        async Task<Jalvitor.Udb.Models.Profile.Address> GetUDBUserPrimaryAddress()
            => ToProfileAddress((await GetCustomerDetails(CancellationToken.None))?.PrimaryAddress?.Address);

        async Task<Jalvitor.Udb.Models.Profile.Address> GetUserAlternativeAddressByIdAsync()
            => ToProfileAddress((await GetCustomerDetails(CancellationToken.None))?.MailingAddress?.Address);

        async Task CacheDebitCardsAsync()
            => await Utilities.Helpers.AppContainer.Instance.Resolve<IDebitCardsApiHandler>().GetDebitCardsAsync(nameof(CacheDebitCardsAsync));

        private static Jalvitor.Udb.Models.Profile.Address ToProfileAddress(Jalvitor.Elrilia.Models.Profile.Address address) => address == null ? null : new Jalvitor.Udb.Models.Profile.Address
        {
            AddrAdr1 = address.StreetAddress1 ?? address.Street,
            City = address.City,
            State = address.State,
            StateCode = address.StateCode,
            ZipCode = address.PostalCode,
        };
    }
}
