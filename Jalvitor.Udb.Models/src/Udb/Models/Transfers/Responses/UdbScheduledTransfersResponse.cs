using System.Collections.Generic;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Models.Transfers.Responses
{
    using System.Collections.Generic;
    /// <summary>
    /// Each list holds one kind of scheduled transfer, and errors come back beside the transfers
    /// rather than replacing them.
    /// </summary>
    public sealed class UdbScheduledTransfersResponse
    {
        /// <summary>The account's scheduled transfers as the details screen lists them.</summary>
        public List<ScheduledTransfer> ScheduledTransactions { get; set; }

        /// <summary>
        /// Bank transfers are held through an interface, so deserializing this list needs a
        /// concrete type to be chosen.
        /// </summary>
        public List<IUdbBankScheduledTransfer> BankScheduledTransfers { get; set; }
        public List<UdbRulesEngineScheduledTransfer> BorrowScheduledTransfers { get; set; }
        public List<UdbInvestScheduledTransfer> InvestScheduledTransfers { get; set; }
        public List<UdbTradingScheduledTransfer> TradingScheduledTransfers { get; set; }
        public List<UdbScheduledTransferError> ScheduledTransferErrors { get; set; }
        public List<RIAScheduledTransfer> RIAScheduledTransfers { get; set; }
        /// <summary>The scheduled transfers to and from other banks' accounts, and between the customer's own.</summary>
        public List<ScheduledTransfer> ExternalTransfers { get; set; }
        public List<ScheduledTransfer> InternalTransfers { get; set; }
    }
}
