namespace Jalvitor.Udb.Mobile.Core.AppConstants
{
    /// <summary>
    /// Limits of the plan's spending views.
    /// </summary>
    public static class SpendingConstants
    {
        /// <summary>
        /// The number of categories at which a transaction's category group is selected as a whole
        /// (one a month over a year).
        /// </summary>
        public const int MaxCategoriesAnnually = 12;
    }
}
