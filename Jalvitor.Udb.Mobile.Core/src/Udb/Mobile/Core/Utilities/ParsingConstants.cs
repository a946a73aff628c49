namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The lengths a typed phone number is read by: digits and hyphens, as XXX-XXX-XXXX; none is an empty (optional) one.
    /// </summary>
    public static class ParsingConstants
    {
        public const int PhoneMinLength = 0;
        public const int PhoneMaxLength = 12;
    }
}
