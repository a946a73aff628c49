namespace Jalvitor.Udb.Mobile.Core.ResourceStrings
{
    /// <summary>
    /// MessagingCenter messages of the managed-portfolio screens.
    /// </summary>
    public static class Keys
    {
        public const string APPLYING_FILTERS = nameof(APPLYING_FILTERS);
    }
}
