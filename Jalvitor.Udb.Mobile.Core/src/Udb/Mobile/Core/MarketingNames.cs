namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The names of the marketing entries the screens show.
    /// </summary>
    public static class MarketingNames
    {
        public const string MKTPlan = nameof(MKTPlan);
    }
}
