/*
 * Holds one rate option for a mortgage product: APR, rate, rebate, closing cost, price, principal
 * and interest, the product it belongs to and a status string.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class MortgageProductRate
    {
        private int _id;
        /// <summary>
        /// Every figure is nullable, so a missing value stays null and is kept apart from a real
        /// zero.
        /// </summary>
        private decimal? _apr;
        private decimal? _rate;
        private decimal? _rebate;
        private decimal? _closingCost;
        private decimal? _price;
        private decimal? _principalAndInterest;
        /// <summary>
        /// ProductId is nullable too, so a rate can exist without a linked product.
        /// </summary>
        private int? _productId;

        public int Id { get => _id; set => _id = value; }
        public decimal? Apr { get => _apr; set => _apr = value; }
        public decimal? Rate { get => _rate; set => _rate = value; }
        public decimal? Rebate { get => _rebate; set => _rebate = value; }
        public decimal? ClosingCost { get => _closingCost; set => _closingCost = value; }
        public decimal? Price { get => _price; set => _price = value; }
        public decimal? PrincipalAndInterest { get => _principalAndInterest; set => _principalAndInterest = value; }
        public int? ProductId { get => _productId; set => _productId = value; }
        public string priceStatus { set; get; }
    }
}
