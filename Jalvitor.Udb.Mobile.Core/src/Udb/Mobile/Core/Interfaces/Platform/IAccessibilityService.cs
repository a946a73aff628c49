using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// The platform's screen-reader support: watching whether it runs, moving its focus and
    /// reading messages aloud.
    /// </summary>
    public interface IAccessibilityService
    {
        void EnableScreenReaderObserver();
        void DisableScreenReaderObserver();
        void ChangeFocus(View view);
        void ChangeFocus(string viewName);
        void ChangeFocusWithMessage(View view, string message);
        void SpeakMessage(View view, string message);

        /// <summary>Reads the text aloud when the screen reader runs (<c>SemanticScreenReader.Announce</c>).</summary>
        void Announce(string message);

        /// <summary>Moves the focus to the element still held, true when there was one.</summary>
        System.Threading.Tasks.Task<bool> FocusElement(System.WeakReference element)
        {
            if (element?.Target is View view)
                ChangeFocus(view);
            return System.Threading.Tasks.Task.FromResult(element?.Target is View);
        }
    }
}
