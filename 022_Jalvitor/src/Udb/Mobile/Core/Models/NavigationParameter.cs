namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Keys of the navigation queries that hand a stored model to the next screen.
    /// </summary>
    public sealed class NavigationParameter
    {
        /// <summary>
        /// The local storage key under which the debit card activity history is kept.
        /// </summary>
        public const string QueutKeyKey = nameof(QueutKeyKey);

        /// <summary>A value handed on to the page opened.</summary>
        public object Value { get; set; }
    }
}
