namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// Represents an amount of money and firms it to a currency
    /// </summary>
    public sealed class Money
    {
        /// <summary>
        /// Gets or sets the amount of money of this amount of money
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// Gets or sets the currency of the amount based on ISO 4217 standard
        /// </summary>
        public string currency { get; set; }
    }
}
