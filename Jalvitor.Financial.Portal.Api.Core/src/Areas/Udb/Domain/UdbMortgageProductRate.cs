/*
 * Describes one priced rate option: the Apr, Rate, Rebate, ClosingCost, Price and
 * PrincipalAndInterest amounts, the related ProductId and a price status string.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbMortgageProductRate
    {
        public int Id
        {
            get => id;
            set => id = value;
        }

        /// <summary>
        /// Every amount is a decimal?, so a missing figure stays null instead of becoming 0. For
        /// example, a Rebate of null stays distinguishable from a supplied 0m.
        /// </summary>
        public decimal? Apr
        {
            get => apr;
            set => apr = value;
        }

        public decimal? Rate
        {
            get => rate;
            set => rate = value;
        }

        public decimal? Rebate
        {
            get => rebate;
            set => rebate = value;
        }

        public decimal? ClosingCost
        {
            get => closingCost;
            set => closingCost = value;
        }

        public decimal? Price
        {
            get => price;
            set => price = value;
        }

        public decimal? PrincipalAndInterest
        {
            get => principalAndInterest;
            set => principalAndInterest = value;
        }

        public int? ProductId
        {
            get => productId;
            set => productId = value;
        }

        /// <summary>
        /// priceStatus is lowercase and is backed by a field named status.
        /// </summary>
        public string priceStatus
        {
            get => status;
            set => status = value;
        }

        private int id;
        private decimal? apr;
        private decimal? rate;
        private decimal? rebate;
        private decimal? closingCost;
        private decimal? price;
        private decimal? principalAndInterest;
        private int? productId;
        private string status;
    }
}
