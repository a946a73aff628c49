namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The separators the analytics names are joined with.</summary>
    public static class Separators
    {
        public const string COLON = ":";
    }
}
