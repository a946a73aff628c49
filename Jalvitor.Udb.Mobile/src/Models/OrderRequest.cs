/*
 * Extends PlaceOrderRequest with what the order screens show about one trade: asset, whole share
 * count, estimated cost, market value, time-in-force, fill type, quote figures and the order
 * reference. OrderReference, OrderNumber and OrderId all go through _orderReference, so setting
 * either setter changes what the others return; OrderId and OrderRequestType are JsonIgnore views,
 * so Newtonsoft.Json writes the reference only as OrderNumber.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed class OrderRequest : PlaceOrderRequest
    {
        private string asset;
        private int _numbersFShares;
        private decimal estimatedCost;
        private bool isBuyStock;
        private decimal _marketValue;
        private GoodUntilEnum? goodUntilEnum;
        private TradingFillType? fillTypeEnum;
        private string _orderReference;
        private bool isJalvitorElite;
        private int _volume;
        private string _updateTime;
        private decimal lastPrice;
        private string ask;
        private string bid;

        public string Asset { get => asset; set => asset = value; }
        /// <summary>
        /// An int, so only whole shares can be held here.
        /// </summary>
        public int NumberOfShares { get => _numbersFShares; set => _numbersFShares = value; }
        public decimal EstimatedCost { get => estimatedCost; set => estimatedCost = value; }
        public bool IsBuyStock { set => isBuyStock = value; }
        public decimal MarketValue { get => _marketValue; set => _marketValue = value; }
        /// <summary>
        /// Nullable, so null means no time-in-force value is held.
        /// </summary>
        public GoodUntilEnum? GoodUntilEnum { get => goodUntilEnum; set => goodUntilEnum = value; }
        public TradingFillType? FillTypeEnum { set => fillTypeEnum = value; }
        public string OrderReference { set => _orderReference = value; }
        /// <summary>
        /// The placed order's reference, under the names the confirmation reads it by; the side of
        /// the order (buy or sell); where the order stands.
        /// </summary>
        public string OrderNumber { get => _orderReference; set => _orderReference = value; }
        [Newtonsoft.Json.JsonIgnore] public string OrderId => _orderReference;
        /// <summary>
        /// Reads the inherited Transaction on each access; JsonIgnore keeps it from being written
        /// as a second copy.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public Jalvitor.Udb.Models.Enums.TradingTransactionType OrderRequestType => Transaction;
        public Jalvitor.Elrilia.Models.Enums.OrderStatus Status { get; set; }
        public bool IsJalvitorElite { get => isJalvitorElite; set => isJalvitorElite = value; }
        public int Volume { set => _volume = value; }
        public string UpdateTime { get => _updateTime; set => _updateTime = value; }
        public decimal LastPrice { get => lastPrice; set => lastPrice = value; }
        /// <summary>
        /// Quote prices are kept as text, unlike the decimal LastPrice.
        /// </summary>
        public string Ask { set => ask = value; }
        public string Bid { set => bid = value; }
    }
}
