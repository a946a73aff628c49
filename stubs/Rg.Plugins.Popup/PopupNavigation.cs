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
    /// The one popup stack of the app. Each popup is also shown on the modal stack of
    /// Application.Current.MainPage (when there is one), so it is the page on screen until it is
    /// popped.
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
                var navigation = Navigation;
                if (navigation != null)
                    await navigation.PushModalAsync(page, false);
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
                await RemoveFromModalStack(page);
            }
            finally
            {
                _lock.Release();
            }

            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }

        static INavigation Navigation => Application.Current?.MainPage?.Navigation;

        /// <summary>
        /// Takes the popup off the modal stack; the modal pages pushed above it are put back in
        /// their order.
        /// </summary>
        static async Task RemoveFromModalStack(PopupPage page)
        {
            var navigation = Navigation;
            if (navigation == null || !navigation.ModalStack.Contains(page))
                return;

            // The pages above are taken from the stack itself: a shell's pop answers with the root of
            // the modal it pops, not with the page it took off.
            var above = navigation.ModalStack.SkipWhile(p => p != page).Skip(1).ToList();
            for (var i = 0; i <= above.Count; i++)
                await navigation.PopModalAsync(false);

            foreach (var p in above)
                await navigation.PushModalAsync(p, false);
        }
    }
}
