namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>A text of the app's text store by its key (null while the store holds none).</summary>
    public static class ResourceLoader
    {
        public static string GetString(string key) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(key, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }

    /// <summary>The leaves of the enrollment's menu panel (each names its text in the store).</summary>
    public enum JalvitorLeafs
    {
        A_LEAF_CHECK_BANK
    }

    public static class JalvitorLeafsExtensions
    {
        /// <summary>The text key of a leaf: its name.</summary>
        public static string XamarinStringResourceById(this JalvitorLeafs leaf) => leaf.ToString();
    }
}
