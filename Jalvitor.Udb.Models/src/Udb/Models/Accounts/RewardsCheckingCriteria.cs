/*
 * One criterion's name, APY, bool status, progress-bar value and text value, all held as plain
 * settable properties.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class RewardsCheckingCriteria
    {
        public decimal CriteriaAPY { get; set; }
        public string CriteriaName { get; set; }
        public bool status { get; set; }
        public decimal CriteriaProgressBar { get; set; }
        public string CriteriaValue { get; set; }
    }
}
