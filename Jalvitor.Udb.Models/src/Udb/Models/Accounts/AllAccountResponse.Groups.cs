/*
 * Adds to AllAccountResponse a personal and a business grouping of VerticalAccount lists.
 * Newtonsoft JSON skips both groupings, so they are set in code. Each grouping enumerates its
 * lists in a fixed order and skips any null list. GetAllAccounts chains the personal accounts
 * before the business ones and treats a missing grouping as empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The customer's accounts grouped by kind, personal and business, as the statements screen
    /// lists them.
    /// </summary>
    public sealed partial class AllAccountResponse
    {
        /// <summary>
        /// Newtonsoft ignores this and BusinessAccounts when reading and when writing; a null value
        /// makes GetAllAccounts contribute nothing for that grouping.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public PersonalAccounts PersonalAccounts { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public BusinessAccounts BusinessAccounts { get; set; }

        /// <summary>Every account of the groups, personal first.</summary>
        public IEnumerable<VerticalAccount> GetAllAccounts()
            => (PersonalAccounts ?? Enumerable.Empty<VerticalAccount>()).Concat(BusinessAccounts ?? Enumerable.Empty<VerticalAccount>());
    }

    public sealed class PersonalAccounts : IEnumerable<VerticalAccount>
    {
        public List<VerticalAccount> Checking { get; set; }
        public List<VerticalAccount> Savings { get; set; }
        public List<VerticalAccount> ShareCertificates { get; set; }
        public List<VerticalAccount> MoneyMarkets { get; set; }
        public List<VerticalAccount> CreditCards { get; set; }
        public List<VerticalAccount> Loans { get; set; }
        public List<VerticalAccount> InternalAccounts { get; set; }

        /// <summary>
        /// Takes the seven list references when enumeration starts and yields their items lazily.
        /// For example, Checking with two accounts, Savings null and Loans with one yields three,
        /// the checking ones first. Adding to a list while enumerating throws.
        /// </summary>
        public IEnumerator<VerticalAccount> GetEnumerator()
            => new[] { Checking, Savings, ShareCertificates, MoneyMarkets, CreditCards, Loans, InternalAccounts }.Where(group => group != null).SelectMany(group => group).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class BusinessAccounts : IEnumerable<VerticalAccount>
    {
        public List<VerticalAccount> BusinessChecking { get; set; }
        public List<VerticalAccount> BusinessSavings { get; set; }
        public List<VerticalAccount> BusinessShareCertificates { get; set; }
        public List<VerticalAccount> BusinessMoneyMarkets { get; set; }
        public List<VerticalAccount> BusinessCreditCards { get; set; }
        public List<VerticalAccount> BusinessLoans { get; set; }
        public List<VerticalAccount> BusinessInternalAccounts { get; set; }

        /// <summary>
        /// Same scheme as PersonalAccounts, over the seven business lists in declared order, with
        /// null lists skipped.
        /// </summary>
        public IEnumerator<VerticalAccount> GetEnumerator()
            => new[] { BusinessChecking, BusinessSavings, BusinessShareCertificates, BusinessMoneyMarkets, BusinessCreditCards, BusinessLoans, BusinessInternalAccounts }.Where(group => group != null).SelectMany(group => group).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
