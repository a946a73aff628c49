using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Net-worth totals for one date. Nothing here keeps Networth equal to Asset minus Liability.
    /// </summary>
    public sealed partial class PfmNetworth
    {
        public DateTime? Date { set; private get; }

        public decimal Asset { set; private get; }

        public decimal Liability { set; private get; }

        public decimal Networth { set; get; }
        /// <summary>The point's day and time of day, and its net worth, as the background refresh orders and reads them.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? OccurredDate => Date?.Date;
        [Newtonsoft.Json.JsonIgnore]
        public TimeSpan? OccurredTime => Date?.TimeOfDay;
        [Newtonsoft.Json.JsonIgnore]
        public double? NetworthValue => (double)Networth;

        /// <summary>
        /// The borrowing chart's point: its date (the point's Date), the loans' and the credit cards' balances,
        /// and whether the point stands for the date since which the accounts are aggregated.
        /// </summary>
        public DateTime? AsOfDate { get => Date; set => Date = value; }
        public decimal Loans { get; set; }
        public decimal Credits { get; set; }
        public bool AggregatedSinceDate { get; set; }

        /// <summary>
        /// The net worth chart tile's point: its date as text ("dd/M/yyyy HH:mm:ss", the point's Date), the day
        /// it was processed, its assets (the point's Asset), liabilities (its Liability), its change in percent
        /// and the way it moved.
        /// </summary>
        public const string EffectiveDateFormat = "dd/M/yyyy HH:mm:ss";

        public PfmNetworth()
        {
        }

        public PfmNetworth(string dateEffective, string dateProcessed, decimal networth, decimal netAssets, decimal totalLiabilities)
        {
            EffectiveDate = dateEffective;
            ProcessedDate = dateProcessed;
            Networth = networth;
            NetAssets = netAssets;
            TotalLiabilities = totalLiabilities;
        }

        public string EffectiveDate
        {
            get => Date?.ToString(EffectiveDateFormat, System.Globalization.CultureInfo.InvariantCulture);
            set => Date = value == null ? null : DateTime.ParseExact(value, EffectiveDateFormat, System.Globalization.CultureInfo.InvariantCulture);
        }
        public string ProcessedDate { get; set; }
        public decimal NetAssets { get => Asset; set => Asset = value; }
        public decimal? TotalAssets => Asset;
        public decimal TotalLiabilities { get => Liability; set => Liability = value; }
        public decimal NetworthPercentage { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ValueMovementType NetworthIndicator { get; set; }
    }
}
