/*
 * Adds an asset class's category, code, name and list of tickers to the market value and target
 * figures inherited from Assets.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class AssetClasses : Assets
    {
        string _category;
        string _code;
        string _name;
        List<Tickers> _tickers;
        string _targetAllocationRate;
        bool _assetsHidden;

        public string Category { get => _category; set => _category = value; }

        public string Code { get => _code; set => _code = value; }

        public string Name { get => _name; set => _name = value; }

        public List<Tickers> Tickers { get => _tickers; set => _tickers = value; }

        /// <summary>
        /// Set-only, and kept as a string, unlike the decimal Target inherited from Assets.
        /// </summary>
        public string TargetAllocationRate { set => _targetAllocationRate = value; }

        /// <summary>
        /// System.Text.Json's attribute, so that serializer skips the flag; Newtonsoft.Json does
        /// not honour it.
        /// </summary>
        [JsonIgnore]
        public bool AssetsAreHidden { set => _assetsHidden = value; }
    }
}
