namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// How far the stored sign-in lets the user in: a saved login, or full access.
    /// </summary>
    public enum PreferenceSavedLogin
    {
        SavedLogin,
        FullAccess
    }
}
