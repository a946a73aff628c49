using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Card list, writable only from outside; it stays null until assigned.
    /// </summary>
    public sealed class DebitCardResponse
    {
        public IEnumerable<AccountDebitCard> AccountDebitCards { get; set; }

        public DebitCardResponse()
        {
        }

        /// <summary>
        /// The cards of a successful reply (a list of accounts with their cards), kept for the given
        /// bank accounts only when any are given.
        /// </summary>
        public DebitCardResponse(HttpResponseMessage response, int[] bankAccountIds, string teens)
        {
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            var cards = JsonConvert.DeserializeObject<List<AccountDebitCard>>(body) ?? new List<AccountDebitCard>();
            AccountDebitCards = bankAccountIds == null || bankAccountIds.Length == 0
                ? cards
                : cards.Where(c => bankAccountIds.Contains(c.BankAccountId)).ToList();
        }
    }
}
