using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Plan;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Extends PfmTransaction with values prepared for display. The get-only properties have no
    /// setter, so they can only be set in an initializer in this class.
    /// </summary>
    public sealed class PfmTransactionWrapper : PfmTransaction
    {
        /// <summary>
        /// Property that returns the icon, depends on the transaction categoryId
        /// </summary>
        public string CategoryIcon { get; }

        /// <summary>
        /// Property that returns the title, depends on the transaction StatusCode
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Property that returns the description formatted
        /// </summary>
        public string DescriptionFormatted { get; }

        /// <summary>
        /// Payee or description when the place is not configured
        /// </summary>
        public string PlaceFormatted { get; }

        /// <summary>
        /// Amount in separated format (Principal + Point)
        /// </summary>
        string parsedAmount;
        /// <summary>
        /// Holds the amount already split into its principal and point parts, as text.
        /// </summary>
        public string ParsedAmount { get => parsedAmount; set => parsedAmount = value; }

        /// <summary>
        /// Returns the last 4 digits of the account number to be displayed
        /// </summary>
        public string AccountNumber4Digits { get; }
    }
}
