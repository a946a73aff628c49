using System;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class EquityHistory
    {
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// One price point for the instant given by Date.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>The stock page's chart reads the day's price as its value, with the day's gain or loss, dividends and corporate actions.</summary>
        [Newtonsoft.Json.JsonIgnore] public double MarketValue => (double)Price;
        [Newtonsoft.Json.JsonIgnore] public DateTime AsOfDate => Date.DateTime;
        public double GainLoss { get; set; }
        public System.Collections.Generic.List<DividendInformation> DividendInformation { get; set; } = new System.Collections.Generic.List<DividendInformation>();
        public System.Collections.Generic.List<CorporateActionInformation> CorporateActionsInformation { get; set; } = new System.Collections.Generic.List<CorporateActionInformation>();
    }

    public sealed class DividendInformation
    {
        public double Amount { get; set; }
    }

    public sealed class CorporateActionInformation
    {
        public double GainLossAmount { get; set; }
    }
}
