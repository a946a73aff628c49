namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The signed-in user's session token, kept through the preferences service: the sign-in
    /// stores it and the token refresh renews it.
    /// </summary>
    public static class PreferencesServiceTokenExtensions
    {
        const string TokenKey = "Token";

        extension(IPreferencesService preferences)
        {
            public string Token
            {
                get => preferences.Get(TokenKey, null);
                set => preferences.Set(TokenKey, value ?? string.Empty);
            }
        }
    }
}
