/*
 * Holds overall possible and earned APY as decimals, next to text for the overall value and two
 * titles; nothing is computed here.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class RewardsCheckingChart
    {
        public string OverallAPYValue { get; set; }
        public decimal OverallPossibleAPY { get; set; }
        public decimal OverallEarnedAPY { get; set; }
        public string OverallAPYTitle { get; set; }
        public string APYTitle { get; set; }
    }
}
