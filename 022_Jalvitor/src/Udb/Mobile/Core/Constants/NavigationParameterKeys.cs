namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The keys of the values a page hands to the page it opens or returns to, each valued by its name.
    /// </summary>
    public static class NavigationParameterKeys
    {
        public const string RESULT_ACTION = nameof(RESULT_ACTION);
        public const string VOICE_ID_FROM = nameof(VOICE_ID_FROM);
    }
}
