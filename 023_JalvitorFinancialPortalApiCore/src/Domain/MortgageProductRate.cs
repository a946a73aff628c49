namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// One rate quote for a product. Every amount is nullable, so null means no value was supplied,
    /// which differs from 0.
    /// </summary>
    public sealed class MortgageProductRate
    {
        private int _id;
        private decimal? _apr;
        private decimal? _rate;
        private decimal? _rebate;
        private decimal? _closingCost;
        private decimal? _price;
        private decimal? _principalAndInterest;
        private int? _productId;

        public int Id { set => _id = value; }
        public decimal? Apr { set => _apr = value; }
        public decimal? Rate { set => _rate = value; }
        public decimal? Rebate { set => _rebate = value; }
        public decimal? ClosingCost { set => _closingCost = value; }
        public decimal? Price { set => _price = value; }
        public decimal? PrincipalAndInterest { set => _principalAndInterest = value; }
        /// <summary>
        /// A nullable product id lets a rate exist without a product.
        /// </summary>
        public int? ProductId { set => _productId = value; }
        /// <summary>
        /// This is the only auto-property here and is named in camelCase. Renaming it changes its
        /// serialized name.
        /// </summary>
        public string priceStatus { set; get; }
    }
}
