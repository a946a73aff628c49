namespace Jalvitor.Udb.Mobile.Helpers
{
    /// <summary>
    /// The country the check payees' addresses are in.
    /// </summary>
    public static class CategoryHelper
    {
        public const string CountryUs = "US";
    }
}
