namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The keys of the profile's texts (IResourceManager.ProfileResourceDictionary).
    /// </summary>
    public static class LocalizationResourceKeysStaticData
    {
        public const string Please_try_again = nameof(Please_try_again);
    }
}
