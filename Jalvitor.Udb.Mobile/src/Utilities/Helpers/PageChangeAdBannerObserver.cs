using System;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Tells the pages that show ad banners when a tile's data load has finished.
    /// </summary>
    public sealed class PageChangeAdBannerObserver
    {
        public static PageChangeAdBannerObserver Instance { get; } = new PageChangeAdBannerObserver();

        public event EventHandler NotifyToLoadApiDataAsyncHasFinished;

        public void NotifyLoadApiDataAsyncHasFinished(object sender) => NotifyToLoadApiDataAsyncHasFinished?.Invoke(sender, EventArgs.Empty);
    }
}
