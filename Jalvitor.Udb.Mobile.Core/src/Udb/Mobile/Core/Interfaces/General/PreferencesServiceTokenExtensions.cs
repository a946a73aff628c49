namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The signed-in user's session token, kept through the preferences service: the sign-in
    /// stores it and the token refresh renews it.
    /// </summary>
    public static class PreferencesServiceTokenExtensions
    {
        const string TokenKey = "Token";
        const string FirstNameKey = "FirstName";

        extension(IPreferencesService preferences)
        {
            public string Token
            {
                get => preferences.Get(TokenKey, null);
                set => preferences.Set(TokenKey, value ?? string.Empty);
            }

            /// <summary>
            /// The signed-in customer's first name, which the sign-in stores; "FIRSTNAME" (the name the
            /// greeting leaves out) until one is stored.
            /// </summary>
            public string FirstName
            {
                get => preferences.Get(FirstNameKey, "FIRSTNAME");
                set => preferences.Set(FirstNameKey, string.IsNullOrEmpty(value) ? "FIRSTNAME" : value);
            }
        }
    }
}
