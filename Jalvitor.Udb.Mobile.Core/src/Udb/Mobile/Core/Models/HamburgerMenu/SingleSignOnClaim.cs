namespace Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu
{
    /// <summary>
    /// A claim a single sign-on to the bank's site carries: its name and value.
    /// </summary>
    public sealed class SingleSignOnClaim
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool IsEncrypted { get; set; }
        public bool IsRequired { get; set; }
    }
}
