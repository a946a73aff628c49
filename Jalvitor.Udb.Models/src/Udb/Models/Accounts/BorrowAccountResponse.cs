using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Constructs all account categories for a given brand.
    /// </summary>
    public sealed partial class BorrowAccountResponse
    {
        /// <summary>
        /// Credit cards are listed apart from Internal and External loans.
        /// </summary>
        public IEnumerable<BorrowAccount> Internal { get; set; }

        /// <summary>The loans of one kind as the plan's net worth reads them (mortgages, secured loans, credit lines), and their count.</summary>
        public List<ReferenceBalanceAccount> Accounts { get; set; }
        public int TotalRecords => Accounts?.Count ?? 0;

        public IEnumerable<BorrowAccount> External { get; set; }

        public IEnumerable<BorrowAccount> CreditCard { get; set; }

        public IEnumerable<BorrowAccount> Closed { get; set; }

        /// <summary>
        /// Sum of the OutstandingBalance values, where a null balance counts as zero.
        /// </summary>
        public decimal TotalOutstandingBalanceLoan { get; set; }

        // One loan as the scheduled transfer's details read it: the loan, its account and its interest paid.
        public BorrowAccount Account { get; set; }
        public BankAccount BankAccount { get; set; }
        public decimal? interestPaidToDateModel { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<BorrowAccount> BorrowAccounts => Internal;
        /// <summary>The internal loans as the background refresh reads them: whether any came, and the list.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<BorrowAccount> Data => Internal?.ToList();
        [Newtonsoft.Json.JsonIgnore]
        public bool HasData => Internal != null && Internal.Any();
        public IEnumerable<BorrowAccount> GetData() => Internal;

        // Every account the response holds, whatever its group.
        [Newtonsoft.Json.JsonIgnore]
        public List<BorrowAccount> AccountsAll => new[] { Internal, External, CreditCard, Closed }.Where(group => group != null).SelectMany(group => group).ToList();
    
        // The borrow tile's reading of the answer: its credits, the internal loans, the loans and the cards held elsewhere.
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public BorrowAccountResponse Credits => this;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<BorrowAccount> InternalAccounts => Internal ?? Enumerable.Empty<BorrowAccount>();
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<BorrowAccount> ExternalAccounts => External ?? Enumerable.Empty<BorrowAccount>();
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<BorrowAccount> ExternalCreditCards => CreditCard ?? Enumerable.Empty<BorrowAccount>();
    }
}
