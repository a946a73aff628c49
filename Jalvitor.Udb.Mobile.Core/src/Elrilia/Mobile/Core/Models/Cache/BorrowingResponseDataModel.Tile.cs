using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>The borrowing data as the account tile reads it: its loans, its credit cards (none when none is kept) and whether the tile is open.</summary>
    public sealed partial class BorrowingResponseDataModel
    {
        public bool IsExpanded { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public List<BorrowAccount> Loans => Model?.LoanAccounts ?? new List<BorrowAccount>();
        [Newtonsoft.Json.JsonIgnore]
        public List<BorrowAccount> CreditCards => Model?.CreditAccounts ?? new List<BorrowAccount>();
    }
}
