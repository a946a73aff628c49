namespace Jalvitor.Udb.Models.Settings
{
    /// <summary>
    /// A security word and its hint as the profile holds them.
    /// </summary>
    public class SecurityWordValue
    {
        public string SecurityWord { get; set; }
        public string Hint { get; set; }
    }

    public sealed class SecurityWord : SecurityWordValue
    {
    }

    /// <summary>
    /// The profile a security word is read for or provisioned to: its user and words.
    /// </summary>
    public sealed class UdbProfile
    {
        public string Username { get; set; }
        public System.Collections.Generic.IEnumerable<SecurityWord> SecurityWords { get; set; } = new SecurityWord[0];
    }

    /// <summary>
    /// A profile read for the settings' security word screen, with the token its saves carry.
    /// </summary>
    public sealed class UdbUserProfileInfo
    {
        public string Token { get; set; }
        public UdbProfile Profile { get; set; }
    }
}
