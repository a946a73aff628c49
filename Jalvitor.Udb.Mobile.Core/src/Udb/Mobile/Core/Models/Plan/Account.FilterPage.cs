using System.Collections;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// An account (a bank's platform) as the accounts filter page lists it: its owner at the bank, the bank's name, its
    /// number and its aggregated id; the page reads it as a group of one (itself), so each account is ticked by its entries.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public partial class Account : IEnumerable<Account>
    {
        public string BankAccountOwnerId { get; set; }
        public string BankName { get; set; }
        public string ServicingAccountNumber { get; set; }
        public long AggregatedAccountId { get; set; }

        public IEnumerator<Account> GetEnumerator()
        {
            yield return this;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// An account's entry as the accounts filter page reads it: its number, ticked, its balance, its status category and
    /// whether a temporary balance (or the CLEWs one) shows.
    /// </summary>
    public partial class AccountInfo
    {
        [Newtonsoft.Json.JsonIgnore] public string ServicingAccountNumber => AccountNumber;
        [Newtonsoft.Json.JsonIgnore] public bool IsSelected { get => IsSelect; set => IsSelect = value; }
        [Newtonsoft.Json.JsonIgnore] public double? CurrentBalance => Balance;
        public string StatusCategory { get; set; }
        public bool? IsTemporaryBalanceActive { get; set; }
        public bool? IsTemporaryBalanceVisible { get; set; }
        public bool? IsTemporaryCLEWsActive { get; set; }
    }
}
