namespace Jalvitor.Udb.Models.Language
{
    /// <summary>
    /// The user's language choice posted to api/profile/usersLanguages; no caller sets a field of it yet.
    /// </summary>
    public sealed class LanguageRequest
    {
    }
}
