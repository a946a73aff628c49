/*
 * A bureau load result whose error code is matched exactly against two codes to flag an identical
 * request or a technical problem.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbThinLoadResponse : UdbBaseExperianResponse
    {
        public string BureauErrorCode { get; set; }
        public string BureauErrorMessage { get; set; }
        public bool IsIdenticalRequestError => BureauErrorCode == "SC";
        public bool IsTechnicalProblemError => BureauErrorCode == "17";
    }
}
