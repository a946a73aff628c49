namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Keys of the values the voice ID screens read from the preferences; each key is its own name.
    /// </summary>
    public static class PreferenceKeys
    {
        /// <summary>The signed-in person's id (or member serial), as a number.</summary>
        public const string PersonIdOrMbrSrl = nameof(PersonIdOrMbrSrl);
    }
}
