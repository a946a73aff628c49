/*
 * The previous and current score points used to compare a score change.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbScoreNodesResponse
    {
        public UdbScoreNode Previous { get; set; }
        public UdbScoreNode Current { get; set; }
    }
}
