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
