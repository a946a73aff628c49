namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the bill-pay editing pages read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string save => ResourceManager.GetString(nameof(save), Culture);
    }
}
