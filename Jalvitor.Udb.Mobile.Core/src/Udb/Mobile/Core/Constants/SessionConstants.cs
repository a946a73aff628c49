namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The session actions pages hand on, each valued by its name.
    /// </summary>
    public static class SessionConstants
    {
        public const string VOICE_ID_SESSION_UPDATE = nameof(VOICE_ID_SESSION_UPDATE);
        public const string VOICE_ID_RE_RECORD_OPTION = nameof(VOICE_ID_RE_RECORD_OPTION);
    }
}
