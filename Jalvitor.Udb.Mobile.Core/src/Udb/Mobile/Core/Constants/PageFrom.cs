namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The flows a shared page is opened from, as they travel in its navigation parameters.
    /// </summary>
    public static class PageFrom
    {
        public const string ManageTransactions = nameof(ManageTransactions);
    }
}
