namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings
{
    /// <summary>
    /// NA is last, at 3, so an unset value reads as FaceId rather than NA.
    /// </summary>
    public enum SignInPreferenceType
    {
        FaceId,
        VoiceId,
        TouchId,
        NA,
        // The sign-in and splash screens' names for the choices.
        None,
        Pin,
        Touch,
        FaceID,
        VoiceID
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings
{
    public static class SignInPreferenceTypeExtensions
    {
        /// <summary>
        /// A choice's switch turned: the choice is saved as the sign-in preference, or, when it is the one saved,
        /// the PIN is (the switch turned off); the choice saved is handed back.
        /// </summary>
        public static bool TrySetPreferences(this SignInPreferenceType choice, Interfaces.General.IPreferencesService preferencesService, out SignInPreferenceType saved)
        {
            var current = (SignInPreferenceType)preferencesService.Get(PreferenceConstants.SigninPrefChoice, PreferenceConstants.SigninPrefChoiceDefault);
            saved = current == choice ? SignInPreferenceType.Pin : choice;
            preferencesService.Set(PreferenceConstants.SigninPrefChoice, (int)saved);
            return saved == choice;
        }
    }
}
