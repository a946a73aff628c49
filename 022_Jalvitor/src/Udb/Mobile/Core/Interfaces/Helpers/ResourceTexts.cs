namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The texts the screens read by name through IResourceManager.Resources, from the app's text
    /// store (null while it holds none).
    /// </summary>
    public sealed class ResourceTexts
    {
        public string As_of => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(As_of), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }
}
