namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>The storage names of the managed portfolio's screens.</summary>
    public static class InvestConstants
    {
        /// <summary>The goal overview the managed portfolio's screens share.</summary>
        public const string MPOverviewStorageName = nameof(MPOverviewStorageName);
    }
}
