namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model
{
    /// <summary>
    /// Keys of the text store's entries, by area, as the plan's screens name them
    /// (IResourceManager.GetDictionaryValue reads them).
    /// </summary>
    public static class TextResources
    {
        public static class Common
        {
            public const string OK = nameof(OK);
        }
    }
}
