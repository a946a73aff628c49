/*
 * Pairs the milestone a transfer leaves with the milestone it reaches, each a
 * UdbMpInvestMilestoneTransferInfo.
 */
namespace Jalvitor.Udb.Models.Transactions
{
    public sealed class UdbMpInvestTransferInfo
    {
        public UdbMpInvestMilestoneTransferInfo FromMilestone { get; set; }
        public UdbMpInvestMilestoneTransferInfo ToMilestone { get; set; }
    }
}
