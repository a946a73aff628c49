namespace Jalvitor.Udb.Models.Settings
{
    /// <summary>
    /// A new security word and its hint (udb/profile/changeSecurityWord).
    /// </summary>
    public sealed class SecurityWordRequest
    {
        public string SecurityWord { get; set; }

        public string SecurityWordHint { get; set; }
    }
}
