/*
 * One risk-profile portfolio as Newtonsoft.Json reads it from snake_case keys: its score, its
 * target bond and stock rates, and its asset classes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class Portfolio
    {
        private string _allocation_Score;
        private decimal _target_Bond_rate;
        private decimal _target_Stock_rate;

        [JsonProperty("allocation_score")]
        public string Allocation_Score { set => _allocation_Score = value; }

        [JsonProperty("target_bond_rate")]
        public decimal Target_Bond_rate { set => _target_Bond_rate = value; }

        /// <summary>
        /// The key's casing differs from the other two; Newtonsoft still matches it, because it
        /// falls back to case-insensitive names on read.
        /// </summary>
        [JsonProperty("target_Stock_rate")]
        public decimal Target_Stock_rate { set => _target_Stock_rate = value; }

        /// <summary>
        /// A public field, not a property; Newtonsoft fills it from asset_classes all the same.
        /// </summary>
        [JsonProperty("asset_classes")]
        public List<Asset> Assets;
    }
}
