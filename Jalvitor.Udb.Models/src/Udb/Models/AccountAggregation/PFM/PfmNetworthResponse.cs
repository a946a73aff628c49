using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// The net-worth series with the current figure and its change.
    /// </summary>
    public sealed partial class PfmNetworthResponse
    {
        public IEnumerable<PfmNetworth> PfmNetworth { set; private get; }

        public decimal CurrentNetworth { set; get; }

        public decimal DollarChange { set; private get; }

        /// <summary>
        /// Stored as given. This class neither derives it from DollarChange nor checks it against
        /// it.
        /// </summary>
        public decimal PercentageChange { set; private get; }

        public string ValueMovementType { set; private get; }

        public string ChangeLabel { set; private get; }

        /// <summary>
        /// The borrowing chart's points (the response's PfmNetworth), whether aggregated accounts are among
        /// them, and the days the points span.
        /// </summary>
        public IEnumerable<PfmNetworth> Networthses => PfmNetworth ?? new List<PfmNetworth>();
        public bool FiAggregated { get; set; }
        public int DateRangeSpan { get; set; }

        /// <summary>
        /// The net worth chart tile's points (the response's PfmNetworth) and whether the call failed.
        /// </summary>
        public List<PfmNetworth> PfmNetworthList { get => PfmNetworth?.ToList(); set => PfmNetworth = value; }
        public bool HasErrors { get; set; }
        /// <summary>Whether any net-worth point came, and the points.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool HasData => Networthses.Any();
        public IEnumerable<PfmNetworth> GetData() => Networthses;
    }
}
