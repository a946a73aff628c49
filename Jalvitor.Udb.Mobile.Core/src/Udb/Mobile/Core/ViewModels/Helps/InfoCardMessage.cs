namespace Jalvitor.Udb.Mobile.Core.ViewModels.Helps
{
    /// <summary>
    /// Messenger notice that the help info cards changed; the learn-more screen rebuilds its rows on it.
    /// </summary>
    public sealed class InfoCardMessage
    {
    }
}
