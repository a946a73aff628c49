namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// A value handed on to a state's screen under its name.
    /// </summary>
    public sealed class KVP
    {
        public KVP(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public object Value { get; }
    }

    /// <summary>
    /// Values the RIA screens share while the app runs.
    /// </summary>
    public static class Configurations
    {
        /// <summary>How the RIA home shows its overview.</summary>
        public static string IsRIAOverview { get; set; }
    }
}
