namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The areas of the app whose texts a screen reads (IResourceManager.GetLocalization).
    /// </summary>
    public enum ApplicationLocalization
    {
        Invest
    }
}
