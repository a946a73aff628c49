/*
 * Describes one priced mortgage product: its own id, the product id it belongs to, and a set of
 * nullable decimal figures. Each figure goes into its own private field, and nothing here computes
 * one figure from another.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UdbMortgageProductRate
    {
        /// <summary>
        /// Non-nullable, so a new instance has Id 0, while ProductId is nullable and starts as
        /// null.
        /// </summary>
        public int Id
        {
            get => _id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _id = value;
        }
        /// <summary>
        /// Each decimal figure is nullable, so null means no figure was supplied, which is
        /// different from a value of 0.
        /// </summary>
        public decimal? Apr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _apr = value;
        }
        public decimal? Rate
        {
            get => _rate;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _rate = value;
        }
        public decimal? Rebate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _rebate = value;
        }
        public decimal? ClosingCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _closingCost = value;
        }
        public decimal? Price
        {
            get => _price;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _price = value;
        }
        public decimal? PrincipalAndInterest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _principalAndInterest = value;
        }
        public int? ProductId
        {
            get => _productId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _productId = value;
        }
        /// <summary>
        /// Kept as free text rather than an enum, so any string, including null, is accepted.
        /// </summary>
        public string priceStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _priceStatus = value;
        }
        #region Privates
        private int _id;
        private decimal? _apr;
        private decimal? _rate;
        private decimal? _rebate;
        private decimal? _closingCost;
        private decimal? _price;
        private decimal? _principalAndInterest;
        private int? _productId;
        private string _priceStatus;
        #endregion
    }
}
