namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Keys of the app's preferences.
    /// </summary>
    public static partial class PreferenceConstants
    {
        /// <summary>
        /// The sign-in choice (a SignInPreferenceType, as a number); the PIN until one is chosen.
        /// </summary>
        public const string SigninPrefChoice = nameof(SigninPrefChoice);
        public const int SigninPrefChoiceDefault = (int)Enumerations.Settings.SignInPreferenceType.Pin;
    }
}
