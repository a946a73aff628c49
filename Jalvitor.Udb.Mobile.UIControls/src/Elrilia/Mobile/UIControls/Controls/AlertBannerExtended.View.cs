namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The extended banner's view: the banner's own, reworked by Initialize (its last part taken
    /// off, a pan on its message that scrolls the page).
    /// </summary>
    public sealed partial class AlertBannerExtended
    {
        private void InitializeComponent() => Initialize();
    }
}
