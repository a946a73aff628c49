// Stand-in for Rg.Plugins.Popup's PopupNavigation service (package not served here): only the members this app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    /// <summary>
    /// The one popup stack of the app. A popup is shown above the app's pages, in a layer of its own:
    /// the app's navigation stacks don't hold it, so pages pushed while it shows stay where they are
    /// when it is popped. The popup takes the main page as its parent (its resources and styles).
    /// </summary>
    public static class PopupNavigation
    {
        static readonly Lazy<IPopupNavigation> _instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => _instance.Value;
    }

    sealed class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> _stack = new List<PopupPage>();
        readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        public event EventHandler<PopupNavigationEventArgs> Pushed;

        public event EventHandler<PopupNavigationEventArgs> Popped;

        public IReadOnlyList<PopupPage> PopupStack => _stack.ToList();

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            await _lock.WaitAsync();
            try
            {
                if (_stack.Contains(page))
                    throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");

                _stack.Add(page);
                if (page.Parent == null)
                    page.Parent = Application.Current?.MainPage;
            }
            finally
            {
                _lock.Release();
            }

            page.SendAppearingAnimationEnd();
            Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }

        public Task PopAsync(bool animate = true)
        {
            var top = _stack.LastOrDefault();
            if (top == null)
                throw new IndexOutOfRangeException("No Page in PopupStack");
            return RemovePageAsync(top, animate);
        }

        /// <summary>
        /// Pops every popup, the top one first; with none shown it does nothing.
        /// </summary>
        public async Task PopAllAsync(bool animate = true)
        {
            foreach (var page in _stack.AsEnumerable().Reverse().ToList())
                await RemovePageAsync(page, animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));

            await _lock.WaitAsync();
            try
            {
                if (!_stack.Contains(page))
                    throw new InvalidOperationException("The page has not been pushed yet or has been removed already");

                page.SendDisappearingAnimationBegin();
                _stack.Remove(page);
                if (page.Parent == Application.Current?.MainPage)
                    page.Parent = null;
            }
            finally
            {
                _lock.Release();
            }

            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }
    }
}
