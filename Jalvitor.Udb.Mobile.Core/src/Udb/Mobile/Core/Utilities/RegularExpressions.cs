namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The patterns the wire forms check their fields with.
    /// </summary>
    public static class RegularExpressions
    {
        public const string Address = @"^[A-Za-z0-9 #.,'/-]+$";
        public const string AlphaAndWhitespace = @"^[A-Za-z ]+$";
        public const string Alphanumericsymbol = @"^[A-Za-z0-9 #.,'/-]+$";
    }
}
