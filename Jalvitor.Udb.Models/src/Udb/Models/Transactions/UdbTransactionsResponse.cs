using System.Linq;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// Combined result with one list per source. A list may be null when that source was not
    /// requested.
    /// </summary>
    public sealed partial class UdbTransactionsResponse
    {
        public List<UdbInternalTransaction> Internal { get; set; }
        /// <summary>ResponseStatus.Success once the back end answered.</summary>
        public string ResponseStatus { get; set; }
        public List<UdbAggregatedTransaction> Aggregated { get; set; }
        public List<UdbInvestTransaction> Invest { get; set; }

        /// <summary>The invest transactions under the name the invest activity list reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public IList<UdbInvestTransaction> UdbInvestTransactions { get => Invest; set => Invest = value?.ToList(); }

        /// <summary>The back end answered the request.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<UdbInvestTransaction> Transactions => Invest ?? new List<UdbInvestTransaction>();

        [Newtonsoft.Json.JsonIgnore]
        public bool IsSuccessful { get; set; }
        public List<PfmTransaction> PfmTransactions { get; set; }
        public List<UdbMpInvestTransaction> MpInvestTransactions { get; set; }
        public List<UdbRiaTransaction> RiaTransactions { get; set; }

        /// <summary>
        /// Holds account ID and error message for any account 
        /// that errored at service layer
        /// </summary>
        public List<UdbTransactionServiceError> AccountsWithErrors { get; set; }
    }
}
