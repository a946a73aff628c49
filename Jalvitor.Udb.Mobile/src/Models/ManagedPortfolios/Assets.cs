/*
 * Base holder of a holding's market value, targets and percent, plus a Xamarin.Forms Color for
 * display; AssetClasses derives from it.
 */
using Xamarin.Forms;
using System.Text.Json.Serialization;


namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public class Assets
    {
        decimal _clientTarget;
        decimal _marketValue;
        string _partnerTarget;
        decimal _percent;
        decimal _target;
        Color _color;

        public decimal ClientTarget { set => _clientTarget = value; }
        public decimal MarketValue { get => _marketValue; set => _marketValue = value; }
        /// <summary>
        /// PartnerTarget is a string while the other targets are decimals.
        /// </summary>
        public string PartnerTarget { set => _partnerTarget = value; }
        public decimal Percent { set => _percent = value; }
        public decimal Target { get => _target; set => _target = value; }
        /// <summary>
        /// System.Text.Json leaves the display color out of serialized output.
        /// </summary>
        [JsonIgnore]
        public Color Color { get => _color; set => _color = value; }
    }
}
