namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// The popup guard of a full-screen page: set while popup pages are kept from opening over the page,
    /// lifted by a page that lets them open while it is shown (RemovePopupPagePrevent as it appears,
    /// PopupPagePrevent again as it leaves).
    /// </summary>
    public partial class FullScreenBaseContentPage
    {
        protected bool IsPopupPagePrevented { get; private set; } = true;

        protected void PopupPagePrevent() => IsPopupPagePrevented = true;

        protected void RemovePopupPagePrevent() => IsPopupPagePrevented = false;
    }
}
