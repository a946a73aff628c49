/*
 * Pairs a text item with a RiskScoreValue, tuple-style, as Item1 and Item2.
 */
namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class RiskScoreInfo
    {
        public string Item1 { get; set; }
        public RiskScoreValue Item2 { get; set; }
    }
}
