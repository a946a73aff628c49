using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class DisputeTransactionResponse
    {
        /// <summary>
        /// Each case number is an independent string; none is required to be set.
        /// </summary>
        public string AchCaseNumber { get; set; }
        public string PosCaseNumber { get; set; }
        public string OthersCaseNumber { get; set; }
        /// <summary>The transaction disputed and the dispute's request, as the transactions list marks them.</summary>
        public long OriginalTransactionId { get; set; }
        public string RequestUid { get; set; }
        /// <summary>How the back end took the dispute (ContextTypeConstants.SUCCESSFUL_DISPUTE when filed).</summary>
        public string Context { get; set; }
    }
}
