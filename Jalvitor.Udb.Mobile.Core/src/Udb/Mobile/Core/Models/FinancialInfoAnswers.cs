namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The financial information's answers as the brokerage enrollment hands them on (as JSON): each
    /// pick's catalog id, and the answers' version, raised by an upgrade.
    /// </summary>
    public sealed class FinancialInfoAnswers
    {
        public string AnnualIncome { get; set; }
        public string TotalNetWorth { get; set; }
        public string LiquidNetWorth { get; set; }
        public string PrimaryFunding { get; set; }
        public string TaxBracket { get; set; }
        public int Version { get; set; }
    }
}
