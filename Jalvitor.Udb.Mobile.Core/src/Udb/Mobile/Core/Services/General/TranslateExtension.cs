namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Language settings of the app's text: the language used when none is chosen.
    /// </summary>
    public static class TranslateExtension
    {
        public const string DefaultLanguage = "en";
    }
}
